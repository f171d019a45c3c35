using System;
using System.Collections;
using System.ComponentModel;
using Elrevia.Delphi.System;

namespace Elrevia.Vcl
{
/// <summary>
/// An event handler; Sender is the component that fires it.
/// </summary>
public delegate void TNotifyEvent(object Sender);

/// <summary>
/// A named component. Its owner frees it, and it frees the components it owns.
/// </summary>
public class TComponent : Component
{
    internal Component FOwner;
    internal string FName = "";
    internal ArrayList FComponents = new ArrayList();

    public TComponent(Component AOwner)
    {
        FOwner = AOwner;
        if (AOwner is TComponent)
            ((TComponent)AOwner).FComponents.Add(this);
    }

    public Component Owner
    {
        get { return FOwner; }
    }

    public string Name
    {
        get { return FName; }
        set { FName = value; }
    }

    /// <summary>
    /// The owned component with that name, ignoring case, or null.
    /// </summary>
    public TComponent FindComponent(string AName)
    {
        foreach (TComponent LComponent in FComponents)
            if (string.Compare(LComponent.FName, AName, StringComparison.OrdinalIgnoreCase) == 0)
                return LComponent;
        return null;
    }

    /// <summary>
    /// Puts the component inside AParent, the component that holds it in a view.
    /// </summary>
    internal virtual void SetParentComponent(TComponent AParent)
    {
    }

    /// <summary>
    /// Frees the owned components, the last one first, and then leaves the owner's list.
    /// </summary>
    protected override void Dispose(bool ADisposing)
    {
        if (ADisposing)
        {
            while (FComponents.Count > 0)
                ((TComponent)FComponents[FComponents.Count - 1]).Dispose();
            if (FOwner is TComponent)
                ((TComponent)FOwner).FComponents.Remove(this);
        }
        base.Dispose(ADisposing);
    }

    /// <summary>
    /// Class reference of a component; Create(AOwner) is virtual, so each subclass builds its own type.
    /// </summary>
    [CLSCompliant(false)]
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public class MetaTComponent : TMetaClass
    {
        public MetaTComponent()
        {
            FInstanceTypeHandle = typeof(TComponent).TypeHandle;
        }

        public virtual object Create(Component AOwner)
        {
            return new TComponent(AOwner);
        }
    }
}
}
