/*
 * Keeps an image list whose slots can be freed and reused, with a bit array marking which indexes
 * are in use. AddMasked takes a slot from AllocateIndex, which reuses the lowest free bit or
 * appends an empty image when none is free, then fills that slot. Delete only clears the bit. A
 * separate counter tracks live images, so Count can be lower than the number of images the base
 * list holds.
 */
namespace Elrevia.Vcl
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using Elrevia.Delphi.System;
    using Elrevia.Delphi;
    using Elrevia.Vcl.Units;
    using Elrevia.Vcl;
    #region types

    internal class IndexedImageList: TImageList
    {
        #region fields

        internal TBits Used;
        internal int FCount;
        #endregion

        #region methods

        /// <summary>
        /// Example: with bits 0 to 2 all set, OpenBit returns 3, which equals Size, so an empty
        /// image is appended, Used grows to hold its index, and that index is marked used. With bit
        /// 1 clear, 1 is returned and nothing is added.
        /// </summary>
        internal int AllocateIndex()
        {
            int Result;
            Result = Used.OpenBit();
            if(Result >= Used.Size)
            {
                Result = Add(null, null);
                Used.Size = Result + 1;
            }
            Used[Result] = true;
            return Result;
        }

        [TIdentifier("CreateSize")]
        public IndexedImageList(int AWidth, int AHeight, [In, DefaultParameterValue(default(ImageListOptions))] ImageListOptions Flags): base(AWidth, AHeight, default(ImageListOptions))
        {
            Used = new TBits();
        }

        /// <summary>
        /// Disposed_ guards against a second call. The bit array is freed before the base list is
        /// disposed.
        /// </summary>
        public override void Dispose()
        {
            if(! Disposed_)
            {
                Used.Free();
                base.Dispose();
                Disposed_ = true;
            }
        }

        public int AddMasked(TBitmap Image, TColor MaskColor)
        {
            int Result;
            Result = AllocateIndex();
            ReplaceMasked(Result, Image, MaskColor);
            FCount++;
            return Result;
        }

        /// <summary>
        /// Clearing the bit frees the index for AllocateIndex, while the old image stays in the
        /// list until a later AddMasked replaces it. Deleting an index that is not in use leaves
        /// the count unchanged.
        /// </summary>
        public void Delete(int Index)
        {
            if(Used[Index])
            {
                FCount--;
                Used[Index] = false;
            }
        }
        #endregion

        #region properties

        [Browsable(false)]
        public int Count
        {
            get
            {
                return FCount;
            }
        }
        #endregion

        #region constructors

        static IndexedImageList()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Elrevia.Vcl.Buttons.Unit).TypeHandle);
        }

        public IndexedImageList(Component AOwner): base(AOwner)
        {
            Used = new TBits();
        }
        #endregion

        #region RTTI marker class

        [CLSCompliant(false)]
        [ComVisible(false)]
        protected internal class IndexedImageListFactory: TImageList.ImageListFactory
        {

            public static IndexedImageListFactory SharedInstance;
            public IndexedImageListFactory()
            {
                FInstanceTypeHandle = typeof (IndexedImageList).TypeHandle;
                FClassParent = TImageList.ImageListFactory.SharedInstance;
            }

            static IndexedImageListFactory()
            {
                SharedInstance = new IndexedImageListFactory();
                RuntimeHelpers.RunClassConstructor(typeof (IndexedImageList).TypeHandle);
            }

            public override object CreateSize(int AWidth, int AHeight, [In, DefaultParameterValue(default(ImageListOptions))] ImageListOptions Flags)
            {
                return new IndexedImageList(AWidth, AHeight, Flags);
            }

            public override object Create(Component AOwner)
            {
                return new IndexedImageList(AOwner);
            }
        }
        #endregion
    }
    #endregion
}
