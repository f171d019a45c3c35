/*
 * Exposes an image list component that republishes its inherited settings for design-time use, and
 * pairs it with a factory object that stands for the class itself. Each property and the change
 * event only forward to the TDragImageList members they hide, so all state stays in the base
 * class. The nested factory holds one shared instance and links to its parent class's factory. It
 * builds TImageList objects through either constructor, so code holding the factory can create
 * instances without naming the type.
 */
namespace Elrevia.Vcl
{
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using Elrevia.Delphi.System;
    using Elrevia.Delphi;
    using Elrevia.Vcl;
    #region types

    [TUnitName("Elrevia.Vcl.Controls")]
    public class TImageList: TDragImageList
    {
        /// <summary>
        /// Redeclaring with new adds the Browsable and DefaultValue attributes. Property browsers
        /// then list the member and use the attribute value as its default when deciding whether to
        /// reset or persist it. Reads and writes still go to the base property.
        /// </summary>
        [DefaultValue(536870911)]
        [Browsable(true)]
        public new TColor BlendColor
        {
            get
            {
                return base.BlendColor;
            }
            set
            {
                base.BlendColor = value;
            }
        }

        #region properties

        [DefaultValue(536870911)]
        [Browsable(true)]
        public new TColor BkColor
        {
            get
            {
                return base.BkColor;
            }
            set
            {
                base.BkColor = value;
            }
        }

        [DefaultValue(4)]
        [Browsable(true)]
        public new int AllocBy
        {
            get
            {
                return base.AllocBy;
            }
            set
            {
                base.AllocBy = value;
            }
        }

        [Browsable(true)]
        [DefaultValue((short)2)]
        public new TDrawingStyle DrawingStyle
        {
            get
            {
                return base.DrawingStyle;
            }
            set
            {
                base.DrawingStyle = value;
            }
        }

        [DefaultValue(16)]
        [Browsable(true)]
        public new int Height
        {
            get
            {
                return base.Height;
            }
            set
            {
                base.Height = value;
            }
        }

        [Browsable(true)]
        [DefaultValue((short)0)]
        public new TImageType ImageType
        {
            get
            {
                return base.ImageType;
            }
            set
            {
                base.ImageType = value;
            }
        }

        [Browsable(true)]
        [DefaultValue((short)(-1))]
        public new bool Masked
        {
            get
            {
                return base.Masked;
            }
            set
            {
                base.Masked = value;
            }
        }

        /// <summary>
        /// Synchronized makes each call take the lock on this instance, so these accessor methods
        /// and the event add and remove below do not interleave across threads.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public new TNotifyEvent get_OnChange()
        {
            return base.get_OnChange();
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public new void set_OnChange(TNotifyEvent Value)
        {
            base.set_OnChange(Value);
        }

        /// <summary>
        /// Handlers added or removed here go straight into the base OnChange, so get_OnChange and
        /// set_OnChange see the same handler list.
        /// </summary>
        public new event TNotifyEvent OnChange
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                base.OnChange += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                base.OnChange -= value;
            }
        }

        [Browsable(true)]
        [DefaultValue((short)0)]
        public new bool ShareImages
        {
            get
            {
                return base.ShareImages;
            }
            set
            {
                base.ShareImages = value;
            }
        }

        [Browsable(true)]
        [DefaultValue(16)]
        public new int Width
        {
            get
            {
                return base.Width;
            }
            set
            {
                base.Width = value;
            }
        }
        #endregion

        #region constructors

        /// <summary>
        /// Forces the unit's class constructor to run before any TImageList is used, so unit-level
        /// setup happens first.
        /// </summary>
        static TImageList()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Elrevia.Vcl.Controls.Unit).TypeHandle);
        }

        public TImageList(Component AOwner): base(AOwner)
        {
        }

        /// <summary>
        /// Maps to the named CreateSize constructor. It builds the list from an image width, height
        /// and options instead of an owner, and passes them unchanged to the base.
        /// </summary>
        [TIdentifier("CreateSize")]
        public TImageList(int AWidth, int AHeight, [In] [DefaultParameterValue(default(ImageListOptions))] ImageListOptions Options): base(AWidth, AHeight, Options)
        {
        }
        #endregion

        #region RTTI marker class

        /// <summary>
        /// Represents the TImageList class as an object, so callers can create instances from a
        /// class reference instead of a concrete type.
        /// </summary>
        [CLSCompliant(false)]
        [ComVisible(false)]
        public class ImageListFactory: TDragImageList.MetaTDragImageList
        {

            public static ImageListFactory SharedInstance;
            public ImageListFactory()
            {
                FInstanceTypeHandle = typeof (TImageList).TypeHandle;
                // Links this factory to the base class's shared factory, forming a parent chain of
                // factories that mirrors inheritance.
                FClassParent = TDragImageList.MetaTDragImageList.Instance;
            }

            static ImageListFactory()
            {
                // SharedInstance is assigned first. Then TImageList's class constructor and,
                // through it, the unit's are forced to run.
                SharedInstance = new ImageListFactory();
                RuntimeHelpers.RunClassConstructor(typeof (TImageList).TypeHandle);
            }

            public override object Create(Component AOwner)
            {
                return new TImageList(AOwner);
            }

            /// <summary>
            /// Overrides the base factory's creation methods, so a call through this factory yields
            /// a TImageList rather than a base-class object.
            /// </summary>
            public override object CreateSize(int AWidth, int AHeight, [In] [DefaultParameterValue(default(ImageListOptions))] ImageListOptions Options)
            {
                return new TImageList(AWidth, AHeight, Options);
            }
        }
        #endregion
    }
    #endregion
}
