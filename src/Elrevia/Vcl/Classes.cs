using System;
using System.Collections;
using Elrevia.Delphi.System;

namespace Elrevia.Vcl
{
/// <summary>
/// The keys and mouse buttons held down while a mouse event happens.
/// </summary>
[Flags]
public enum TShiftState
{
    ssShift = 1,
    ssAlt = 2,
    ssCtrl = 4,
    ssLeft = 8,
    ssRight = 16,
    ssMiddle = 32
}

/// <summary>
/// Free for every object, as the code calls it on the objects it made.
/// </summary>
public static class TObjectFree
{
    public static void Free(this object Self)
    {
        TObjectHelper.Free(Self);
    }
}

/// <summary>
/// A row of Size bits, all false at first.
/// </summary>
public class TBits
{
    internal BitArray FBits = new BitArray(0);

    public int Size
    {
        get { return FBits.Length; }
        set { FBits.Length = value; }
    }

    public bool this[int Index]
    {
        get { return FBits[Index]; }
        set { FBits[Index] = value; }
    }

    /// <summary>
    /// The index of the first false bit, or Size when every bit is set.
    /// </summary>
    public int OpenBit()
    {
        int LIndex = 0;
        while (LIndex < FBits.Length && FBits[LIndex])
            LIndex++;
        return LIndex;
    }
}

/// <summary>
/// A list of strings; named by the database login event of VCL.BDE.cs, it has no members here.
/// </summary>
public class TStrings
{
}
}
