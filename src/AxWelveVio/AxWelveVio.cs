/*
 * Hosts two ActiveX controls as Windows Forms controls through AxHost, each created from the class
 * id passed to its base constructor. When AxHost calls AttachInterfaces, the hosted object is cast
 * to a typed interface and kept in the ocx field, and each member forwards to that field. The
 * ambient properties of the item editor (colors, font, enabled, text) fall back to the base
 * control's values until the hosted control exists and its properties are valid, and their setters
 * write to both places. Other members throw InvalidActiveXStateException while ocx is null. Only
 * the item editor connects an event sink, in CreateSink, and releases it in DetachSink.
 */
namespace AxWelveVio
{
	using System;
	using System.Runtime.InteropServices;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;


	/// <summary>
	/// The class id in this attribute and the string given to the base constructor are the same
	/// value and must change together.
	/// </summary>
	[System.Windows.Forms.AxHost.ClsidAttribute("{771c41d0-ccb4-456b-ae1e-7cbae6298b40}")]
	[System.ComponentModel.DesignTimeVisibleAttribute(true)]
    public class AxItemEdit : System.Windows.Forms.AxHost
	{
		/// <summary>
		/// Set only by AttachInterfaces; it stays null before the hosted control is created or if
		/// the cast fails, and every member tests it.
		/// </summary>
		private WelveVio.IItemEdit ocx = null;

		/// <summary>
		/// Receives calls on the control's event interface; created in CreateSink.
		/// </summary>
		private AxItemEditEventMulticaster eventMulticaster = null;

		/// <summary>
		/// Handle for the connection made in CreateSink; DetachSink uses it to disconnect.
		/// </summary>
		private AxHost.ConnectionPointCookie cookie = null;

		public 
		AxItemEdit() : base("771c41d0-ccb4-456b-ae1e-7cbae6298b40")
		{
		}

		[DispId(-501)]
		[ComAliasName("System.UInt32")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(true)]
		public override System.Drawing.Color BackColor
		{
			// Reads from the hosted control only when it exists and PropsValid agrees, converting
			// the OLE color; otherwise it returns the base value, so the property still answers
			// before the control is created.
			get 
			{
				if (ocx != null && PropsValid())
				{
					return AxHost.GetColorFromOleColor(ocx.BackColor);
				}
				else
				{
					return base.BackColor;
				}
			}
			set 
			{
				// The base value is written first so it is kept when ocx is null; once the control
				// is attached, the getter returns the control's value instead.
				base.BackColor = value;
				if (ocx != null) 
				{
					ocx.BackColor = AxHost.GetOleColorFromColor(value);
				}
			}
		}

		[ComAliasName("stdole.IFontDisp")]
		[DispId(-512)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(true)]
		public override System.Drawing.Font Font
		{
			get 
			{
				if (ocx != null && PropsValid())
				{
					// The control hands back an OLE font, which AxHost converts into a
					// System.Drawing.Font.
					return AxHost.GetFontFromIFont(ocx.Font);
				}
				else
				{
					return base.Font;
				}
			}
			set 
			{
				base.Font = value;
				if (ocx != null) 
				{
					// The conversion result is cast to IFontDisp because that is the type the
					// control's Font property takes.
					ocx.Font = (stdole.IFontDisp) AxHost.GetIFontFromFont(value);
				}
			}
		}

		[DispId(-513)]
		[ComAliasName("System.UInt32")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(true)]
		public override System.Drawing.Color ForeColor
		{
			get 
			{
				if (ocx != null && PropsValid())
				{
					return AxHost.GetColorFromOleColor(ocx.ForeColor);
				}
				else
				{
					return base.ForeColor;
				}
			}
			set 
			{
				base.ForeColor = value;
				if (ocx != null) 
				{
					ocx.ForeColor = AxHost.GetOleColorFromColor(value);
				}
			}
		}

		[DispId(-514)]
		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public override bool Enabled
		{
			get 
			{
				if (ocx != null && PropsValid())
				{
					// Same fallback rule as BackColor: the base value is used until the hosted
					// control is ready.
					return ocx.Enabled;
				}
				else
				{
					return base.Enabled;
				}
			}
			set 
			{
				base.Enabled = value;
				if (ocx != null) 
				{
					ocx.Enabled = value;
				}
			}
		}

		[DispId(-516)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(true)]
		public virtual System.Boolean TabStop
		{
			get 
			{
				if (ocx == null)
				{
					// Unlike the overridden properties above, there is no base value to fall back
					// on, so a missing control throws at once.
					throw (new AxHost.InvalidActiveXStateException("TabStop", AxHost.ActiveXInvokeKind.PropertyGet));
				}
				return ocx.TabStop;
			}
			set 
			{
				if (ocx == null)
				{
					throw (new AxHost.InvalidActiveXStateException("TabStop", AxHost.ActiveXInvokeKind.PropertySet));
				}
				ocx.TabStop = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(-517)]
		[Browsable(true)]
		public override System.String Text
		{
			get 
			{
				if (ocx != null && PropsValid())
				{
					return ocx.Text;
				}
				else
				{
					return base.Text;
				}
			}
			set 
			{
				base.Text = value;
				if (ocx != null) 
				{
					// The setter does not check PropsValid: it writes to the hosted control
					// whenever ocx is set.
					ocx.Text = value;
				}
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(-518)]
		public virtual System.String Caption
		{
			get 
			{
				if (ocx == null)
				{
					throw (new AxHost.InvalidActiveXStateException("Caption", AxHost.ActiveXInvokeKind.PropertyGet));
				}
				return ocx.Caption;
			}
			set 
			{
				if (ocx == null)
				{
					throw (new AxHost.InvalidActiveXStateException("Caption", AxHost.ActiveXInvokeKind.PropertySet));
				}
				ocx.Caption = value;
			}
		}

		[DispId(-519)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool BorderVisible
		{
			get 
			{
				if (ocx == null)
				{
					throw (new AxHost.InvalidActiveXStateException("BorderVisible", AxHost.ActiveXInvokeKind.PropertyGet));
				}
				return ocx.BorderVisible;
			}
			set 
			{
				if (ocx == null)
				{
					throw (new AxHost.InvalidActiveXStateException("BorderVisible", AxHost.ActiveXInvokeKind.PropertySet));
				}
				ocx.BorderVisible = value;
			}
		}

		/// <summary>
		/// The model object is passed to and from the hosted control as is; the setter just
		/// replaces the control's model.
		/// </summary>
		[DispId(1)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public virtual WelveVio.IItemEditModel Model
		{
			get 
			{
				if (ocx == null)
				{
					throw (new AxHost.InvalidActiveXStateException("Model", AxHost.ActiveXInvokeKind.PropertyGet));
				}
				return ocx.Model;
			}
			set 
			{
				if (ocx == null)
				{
					throw (new AxHost.InvalidActiveXStateException("Model", AxHost.ActiveXInvokeKind.PropertySet));
				}
				ocx.Model = value;
			}
		}

		[DispId(2)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual System.Boolean ReadOnly
		{
			get 
			{
				if (ocx == null)
				{
					throw (new AxHost.InvalidActiveXStateException("ReadOnly", AxHost.ActiveXInvokeKind.PropertyGet));
				}
				return ocx.ReadOnly;
			}
			set 
			{
				if (ocx == null)
				{
					throw (new AxHost.InvalidActiveXStateException("ReadOnly", AxHost.ActiveXInvokeKind.PropertySet));
				}
				ocx.ReadOnly = value;
			}
		}

		/// <summary>
		/// Fills four edges of the item at index, using values supplied by the hosted control.
		/// </summary>
		public virtual void GetItemRect(System.Int32 index, out System.Int32 pnLeft, out System.Int32 pnRight, out System.Int32 pnTop, out System.Int32 pnBottom)
		{
			if (ocx == null)
			{
				throw (new AxHost.InvalidActiveXStateException("GetItemRect", AxHost.ActiveXInvokeKind.MethodInvoke));
			}
			// The interface takes these as ref parameters, so they are zeroed first; zero is what
			// goes in, and the control writes the results in place.
			pnLeft = 0;
			pnRight = 0;
			pnTop = 0;
			pnBottom = 0;
			ocx.GetItemRect(index, ref pnLeft, ref pnRight, ref pnTop, ref pnBottom);
		}

		/// <summary>
		/// Forwards the first item and count unchanged; the range is not checked here.
		/// </summary>
		public virtual void SetSel(System.Int32 nFirstItem, System.Int32 nCount)
		{
			if (ocx == null)
			{
				throw (new AxHost.InvalidActiveXStateException("SetSel", AxHost.ActiveXInvokeKind.MethodInvoke));
			}
			ocx.SetSel(nFirstItem, nCount);
		}

		public virtual void DoPaste()
		{
			if (ocx == null)
			{
				throw (new AxHost.InvalidActiveXStateException("DoPaste", AxHost.ActiveXInvokeKind.MethodInvoke));
			}
			ocx.DoPaste();
		}

		public virtual void DoCopy()
		{
			if (ocx == null)
			{
				throw (new AxHost.InvalidActiveXStateException("DoCopy", AxHost.ActiveXInvokeKind.MethodInvoke));
			}
			ocx.DoCopy();
		}

		public virtual void RemoveSelectedItems()
		{
			if (ocx == null)
			{
				throw (new AxHost.InvalidActiveXStateException("RemoveSelectedItems", AxHost.ActiveXInvokeKind.MethodInvoke));
			}
			ocx.RemoveSelectedItems();
		}

		/// <summary>
		/// Returns the selection start and end as reported by the control.
		/// </summary>
		public virtual void GetSelPos(out System.Int32 pnStartPos, out System.Int32 pnEndPos)
		{
			if (ocx == null)
			{
				throw (new AxHost.InvalidActiveXStateException("GetSelPos", AxHost.ActiveXInvokeKind.MethodInvoke));
			}
			// Zeroed for the same reason as in GetItemRect: the COM call needs initialized ref
			// arguments.
			pnStartPos = 0;
			pnEndPos = 0;
			ocx.GetSelPos(ref pnStartPos, ref pnEndPos);
		}

		public virtual void ShowScrollBar(bool bShow)
		{
			if (ocx == null)
			{
				throw (new AxHost.InvalidActiveXStateException("ShowScrollBar", AxHost.ActiveXInvokeKind.MethodInvoke));
			}
			ocx.ShowScrollBar(bShow);
		}

		/// <summary>
		/// The height for the given width is computed by the hosted control and returned unchanged.
		/// </summary>
		public virtual System.Int32 GetNaturalHeight(System.Int32 nWidth)
		{
			if (ocx == null)
			{
				throw (new AxHost.InvalidActiveXStateException("GetNaturalHeight", AxHost.ActiveXInvokeKind.MethodInvoke));
			}
			return ocx.GetNaturalHeight(nWidth);
		}

		/// <summary>
		/// AxHost calls this to hook up events. The sink object is built first because the
		/// connection point needs it; any exception is swallowed, leaving events unconnected.
		/// </summary>
		protected override void CreateSink()
		{
			try
			{
				eventMulticaster = new AxItemEditEventMulticaster(this);
				cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(WelveVio._IItemEditEvents));
			}
			catch (Exception)
			{
			}
		}

		protected override void DetachSink()
		{
			try
			{
				// If CreateSink never got a cookie, this call throws and the empty catch absorbs
				// it.
				cookie.Disconnect();
			}
			catch (Exception)
			{
			}
		}

		protected override void AttachInterfaces()
		{
			try 
			{
				// GetOcx returns the hosted COM object; if it does not implement the interface,
				// the cast throws, the catch swallows it, and ocx stays null.
				ocx = (WelveVio.IItemEdit) GetOcx();
			}
			catch (Exception)
			{
			}
		}
	}



	/// <summary>
	/// Passed to the connection point in CreateSink as the receiver for the control's event
	/// interface; it keeps a reference to the owning AxItemEdit.
	/// </summary>
	public class AxItemEditEventMulticaster : WelveVio._IItemEditEvents
	{
		
		private AxItemEdit parent;

		public AxItemEditEventMulticaster(AxItemEdit parent)
		{
			this.parent = parent;
		}
	}




	/// <summary>
	/// Follows the same hosting pattern as AxItemEdit, but with no overridden ambient properties
	/// and no event sink, so every member either forwards to the hosted control or throws.
	/// </summary>
	[System.Windows.Forms.AxHost.ClsidAttribute("{38f91081-ba6d-4659-bf13-1712e85c953e}")]
	[System.ComponentModel.DesignTimeVisibleAttribute(true)]
    public class AxMultiFieldRangeEditor : System.Windows.Forms.AxHost
	{
		private WelveVio.IMultiFieldRangeEditor ocx = null;

		public 
		AxMultiFieldRangeEditor() : base("38f91081-ba6d-4659-bf13-1712e85c953e")
		{
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(-515)]
		[ComAliasName("System.Int32")]
		[Browsable(false)]
		public virtual System.Int32 Window
		{
			// Read-only; returns the control's window value as an Int32, with no conversion to a
			// handle type.
			get 
			{
				if (ocx == null)
				{
					throw (new AxHost.InvalidActiveXStateException("Window", AxHost.ActiveXInvokeKind.PropertyGet));
				}
				return ocx.Window;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		[DispId(1)]
		public virtual WelveVio.IMultiFREditorModel Model
		{
			get 
			{
				if (ocx == null)
				{
					throw (new AxHost.InvalidActiveXStateException("Model", AxHost.ActiveXInvokeKind.PropertyGet));
				}
				return ocx.Model;
			}
			set 
			{
				if (ocx == null)
				{
					throw (new AxHost.InvalidActiveXStateException("Model", AxHost.ActiveXInvokeKind.PropertySet));
				}
				ocx.Model = value;
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(2)]
		public virtual WelveVio.FieldRangeEditor FieldRangeEditor
		{
			// Read-only accessor for the editor object exposed by the hosted control.
			get 
			{
				if (ocx == null)
				{
					throw (new AxHost.InvalidActiveXStateException("FieldRangeEditor", AxHost.ActiveXInvokeKind.PropertyGet));
				}
				return ocx.FieldRangeEditor;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(3)]
		public virtual System.Int32 TabCount
		{
			get 
			{
				if (ocx == null)
				{
					throw (new AxHost.InvalidActiveXStateException("TabCount", AxHost.ActiveXInvokeKind.PropertyGet));
				}
				return ocx.TabCount;
			}
		}

		[DispId(4)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual System.Int32 CurrentTabIndex
		{
			get 
			{
				if (ocx == null)
				{
					throw (new AxHost.InvalidActiveXStateException("CurrentTabIndex", AxHost.ActiveXInvokeKind.PropertyGet));
				}
				return ocx.CurrentTabIndex;
			}
			// The tab index is forwarded as given; any range rule against TabCount is left to the
			// hosted control.
			set 
			{
				if (ocx == null)
				{
					throw (new AxHost.InvalidActiveXStateException("CurrentTabIndex", AxHost.ActiveXInvokeKind.PropertySet));
				}
				ocx.CurrentTabIndex = value;
			}
		}

		/// <summary>
		/// Forwards to the hosted control's Accept; it takes no arguments and returns nothing here.
		/// </summary>
		public virtual void Accept()
		{
			if (ocx == null)
			{
				throw (new AxHost.InvalidActiveXStateException("Accept", AxHost.ActiveXInvokeKind.MethodInvoke));
			}
			ocx.Accept();
		}

		protected override void AttachInterfaces()
		{
			try 
			{
				// Same rule as the item editor: a failed cast leaves ocx null, so later calls
				// throw InvalidActiveXStateException.
				ocx = (WelveVio.IMultiFieldRangeEditor) GetOcx();
			}
			catch (Exception)
			{
			}
		}
	}
}
