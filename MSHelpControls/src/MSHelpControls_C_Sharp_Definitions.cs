/*
 * Declares managed types for two COM help controls, an index list and a table-of-contents tree,
 * and turns their COM events into .NET delegate calls. A client subscribes through an _Event
 * interface, and the ComEventInterface attribute sends each add or remove to the matching
 * EventProvider. On the first add, that provider looks up the control's connection point by the
 * events interface Guid and creates one SinkHelper for each subscribed delegate. Each helper is
 * advised on that point, and the cookie it gets back is stored so a later remove can unadvise it.
 * When the last helper goes, the provider releases the connection point and drops its list, so the
 * next add runs Init again.
 */
namespace MSHelpControls
{
   using System;
   using System.Runtime.CompilerServices;
   using System.Runtime.InteropServices;
   using System.Threading;

   /// <summary>
   /// COM calls this object through IHxIndexViewEvents. Each add_ method fills only one delegate
   /// field, so one of the two stays null and its event is ignored by this instance.
   /// ClassInterfaceType.None means COM sees only the implemented events interface.
   /// </summary>
   [ClassInterface(ClassInterfaceType.None)]
   public sealed class IHxIndexViewEvents_SinkHelper : IHxIndexViewEvents
   {
      /// <summary>
      /// Holds the value returned by Advise, which remove_ passes to Unadvise; it is zero until the
      /// provider sets it.
      /// </summary>
      public int m_dwCookie;
      public IHxIndexViewEvents_ItemSelectEventHandler m_ItemSelectDelegate;
      public IHxIndexViewEvents_ItemClickEventHandler m_ItemClickDelegate;

      public void ItemSelect(int iItem)
      {
         // The null check matters because a helper created by add_ItemClick has no select
         // delegate, so item-select calls to it do nothing.
         if (m_ItemSelectDelegate != null)
            m_ItemSelectDelegate(iItem);
      }

      public void ItemClick(int iItem)
      {
         if (m_ItemClickDelegate != null)
            m_ItemClickDelegate(iItem);
      }

      /// <summary>
      /// Instances are made by the provider, which sets the cookie and exactly one delegate right
      /// after construction.
      /// </summary>
      internal IHxIndexViewEvents_SinkHelper()
      {
         m_dwCookie = 0;
         m_ItemSelectDelegate = null;
         m_ItemClickDelegate = null;
      }
   }

   internal sealed partial class IHxIndexViewEvents_EventProvider : IHxIndexViewEvents_Event, IDisposable
   {
      /// <summary>
      /// Set once by the constructor's cast; Init searches it for the events connection point.
      /// </summary>
      private System.Runtime.InteropServices.UCOMIConnectionPointContainer m_ConnectionPointContainer;
      /// <summary>
      /// Holds one helper per live subscription of either event, in subscription order. It is null
      /// before the first add and again after the last remove.
      /// </summary>
      private System.Collections.ArrayList m_aEventSinkHelpers;
      /// <summary>
      /// Null means no sink is connected, which is the signal each add_ method uses to call Init
      /// first.
      /// </summary>
      private System.Runtime.InteropServices.UCOMIConnectionPoint m_ConnectionPoint;

      /// <summary>
      /// The Guid must equal the one on IHxIndexViewEvents, because the connection point is found
      /// by the events interface id. A fresh list is made each time, so Init must run only when the
      /// old state has been dropped.
      /// </summary>
      private void Init()
      {
#pragma warning disable 0618  // Deprecated from here on down.
         System.Runtime.InteropServices.UCOMIConnectionPoint pCP = null;
         System.Guid guid = new System.Guid("{314111DF-A502-11D2-BBCA-00C04F8EC294}");
         m_ConnectionPointContainer.FindConnectionPoint(ref guid, out pCP);
         m_ConnectionPoint = pCP;
         m_aEventSinkHelpers = new System.Collections.ArrayList();
#pragma warning restore 0618
      }

      /// <summary>
      /// Runs under a lock on this provider. Every call makes a new helper and a new Advise, so
      /// adding the same delegate twice gives two callbacks per event.
      /// </summary>
      public void add_ItemSelect(IHxIndexViewEvents_ItemSelectEventHandler NewDelegate)
      {
         Monitor.Enter(this);
         try
         {
            if (m_ConnectionPoint == null)
               Init();
            IHxIndexViewEvents_SinkHelper helper = new IHxIndexViewEvents_SinkHelper();
            int dwCookie = 0;
#pragma warning disable 0618  // Deprecated from here on down.
            // Registers the helper as a sink with the control; the cookie returned identifies this
            // one registration.
            m_ConnectionPoint.Advise(helper, out dwCookie);
#pragma warning restore 0618
            helper.m_dwCookie = dwCookie;
            helper.m_ItemSelectDelegate = NewDelegate;
            m_aEventSinkHelpers.Add(helper);
         }
         finally
         {
            Monitor.Exit(this);
         }
      }

      /// <summary>
      /// Scans in list order and removes only the first helper whose select delegate is equal to
      /// OldDelegate. A delegate added twice needs two removes, and a delegate that does not match
      /// any helper is ignored.
      /// </summary>
      public void remove_ItemSelect(IHxIndexViewEvents_ItemSelectEventHandler OldDelegate)
      {
         Monitor.Enter(this);
         try
         {
            int nCount = m_aEventSinkHelpers.Count;
            int i;
            for (i = 0; i < nCount; i++)
            {
               IHxIndexViewEvents_SinkHelper helper;
               helper = (IHxIndexViewEvents_SinkHelper)m_aEventSinkHelpers[i];
               if (helper.m_ItemSelectDelegate != null && helper.m_ItemSelectDelegate.Equals(OldDelegate))
               {
                  // Removing while looping is fine here because the break right after it stops the
                  // scan before any index shifts matter.
                  m_aEventSinkHelpers.RemoveAt(i);
#pragma warning disable 0618  // Deprecated from here on down.
                  m_ConnectionPoint.Unadvise(helper.m_dwCookie);
#pragma warning restore 0618
                  // nCount was taken before RemoveAt, so a value of 1 means the list is now empty.
                  // For example, with one click helper and one select helper, removing the select
                  // sees nCount 2 and keeps the connection open for the click helper.
                  if (nCount <= 1)
                  {
                     System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                     m_ConnectionPoint = null;
                     m_aEventSinkHelpers = null;
                  }
                  break;
               }
            }
         }
         finally
         {
            Monitor.Exit(this);
         }
      }

      /// <summary>
      /// Works like add_ItemSelect but fills the click field. Helpers for both events share one
      /// list and one connection point.
      /// </summary>
      public void add_ItemClick(IHxIndexViewEvents_ItemClickEventHandler NewDelegate)
      {
         Monitor.Enter(this);
         try
         {
            if (m_ConnectionPoint == null)
               Init();
            IHxIndexViewEvents_SinkHelper helper = new IHxIndexViewEvents_SinkHelper();
            int dwCookie = 0;
#pragma warning disable 0618  // Deprecated from here on down.
            m_ConnectionPoint.Advise(helper, out dwCookie);
#pragma warning restore 0618
            helper.m_dwCookie = dwCookie;
            helper.m_ItemClickDelegate = NewDelegate;
            m_aEventSinkHelpers.Add(helper);
         }
         finally
         {
            Monitor.Exit(this);
         }
      }

      /// <summary>
      /// Matches only on the click delegate, so a select helper holding an equal delegate is
      /// skipped.
      /// </summary>
      public void remove_ItemClick(IHxIndexViewEvents_ItemClickEventHandler OldDelegate)
      {
         Monitor.Enter(this);
         try
         {
            int nCount = m_aEventSinkHelpers.Count;
            int i;
            for (i = 0; i < nCount; i++)
            {
               IHxIndexViewEvents_SinkHelper helper;
               helper = (IHxIndexViewEvents_SinkHelper)m_aEventSinkHelpers[i];
               if (helper.m_ItemClickDelegate != null && helper.m_ItemClickDelegate.Equals(OldDelegate))
               {
                  m_aEventSinkHelpers.RemoveAt(i);
#pragma warning disable 0618  // Deprecated from here on down.
                  m_ConnectionPoint.Unadvise(helper.m_dwCookie);
#pragma warning restore 0618
                  if (nCount <= 1)
                  {
                     System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                     m_ConnectionPoint = null;
                     m_aEventSinkHelpers = null;
                  }
                  break;
               }
            }
         }
         finally
         {
            Monitor.Exit(this);
         }
      }

      /// <summary>
      /// ContainerObject is the COM control. The cast throws if the control does not expose a
      /// connection point container. No connection is made until the first add.
      /// </summary>
      public IHxIndexViewEvents_EventProvider(object ContainerObject)
      {
#pragma warning disable 0618  // Deprecated from here on down.
         m_ConnectionPointContainer = (System.Runtime.InteropServices.UCOMIConnectionPointContainer)ContainerObject;
#pragma warning restore 0618
      }

      /// <summary>
      /// Calls Finalize directly, then GC.SuppressFinalize keeps the garbage collector from calling
      /// it a second time.
      /// </summary>
      public void Dispose()
      {
         Finalize();
         System.GC.SuppressFinalize(this);
      }
   }

   /// <summary>
   /// Tree-view counterpart of the index sink. Each instance carries the single delegate its add_
   /// method set, and calls for the other event do nothing.
   /// </summary>
   [ClassInterface(ClassInterfaceType.None)]
   public sealed class IHxTreeViewEvents_SinkHelper : IHxTreeViewEvents
   {
      public int m_dwCookie;
      public IHxTreeViewEvents_NodeRightClickEventHandler m_NodeRightClickDelegate;
      public IHxTreeViewEvents_NodeClickEventHandler m_NodeClickDelegate;

      /// <summary>
      /// The node handle and coordinates are passed to the delegate exactly as the control sent
      /// them.
      /// </summary>
      public void NodeRightClick(int hNode, int x, int y)
      {
         if (m_NodeRightClickDelegate != null)
            m_NodeRightClickDelegate(hNode, x, y);
      }

      public void NodeClick(int hNode)
      {
         if (m_NodeClickDelegate != null)
            m_NodeClickDelegate(hNode);
      }

      internal IHxTreeViewEvents_SinkHelper()
      {
         m_dwCookie = 0;
         m_NodeRightClickDelegate = null;
         m_NodeClickDelegate = null;
      }
   }

   internal sealed partial class IHxTreeViewEvents_EventProvider : IHxTreeViewEvents_Event, IDisposable
   {
      private System.Runtime.InteropServices.UCOMIConnectionPointContainer m_ConnectionPointContainer;
      private System.Collections.ArrayList m_aEventSinkHelpers;
      private System.Runtime.InteropServices.UCOMIConnectionPoint m_ConnectionPoint;

      /// <summary>
      /// The Guid must equal the one on IHxTreeViewEvents so the lookup finds the tree events
      /// connection point.
      /// </summary>
      private void Init()
      {
#pragma warning disable 0618  // Deprecated from here on down.
         System.Runtime.InteropServices.UCOMIConnectionPoint pCP = null;
         System.Guid guid = new System.Guid("{314111BB-A502-11D2-BBCA-00C04F8EC294}");
         m_ConnectionPointContainer.FindConnectionPoint(ref guid, out pCP);
         m_ConnectionPoint = pCP;
         m_aEventSinkHelpers = new System.Collections.ArrayList();
#pragma warning restore 0618
      }

      /// <summary>
      /// Under the provider lock, makes and advises a new helper for every call, so duplicate
      /// subscriptions fire more than once.
      /// </summary>
      public void add_NodeRightClick(IHxTreeViewEvents_NodeRightClickEventHandler NewDelegate)
      {
         Monitor.Enter(this);
         try
         {
            if (m_ConnectionPoint == null)
               Init();
            IHxTreeViewEvents_SinkHelper helper = new IHxTreeViewEvents_SinkHelper();
            int dwCookie = 0;
#pragma warning disable 0618  // Deprecated from here on down.
            m_ConnectionPoint.Advise(helper, out dwCookie);
#pragma warning restore 0618
            helper.m_dwCookie = dwCookie;
            helper.m_NodeRightClickDelegate = NewDelegate;
            m_aEventSinkHelpers.Add(helper);
         }
         finally
         {
            Monitor.Exit(this);
         }
      }

      /// <summary>
      /// Removes only the first matching right-click helper. If it was the last entry of the shared
      /// list, it also releases the connection point.
      /// </summary>
      public void remove_NodeRightClick(IHxTreeViewEvents_NodeRightClickEventHandler OldDelegate)
      {
         Monitor.Enter(this);
         try
         {
            int nCount = m_aEventSinkHelpers.Count;
            int i;
            for (i = 0; i < nCount; i++)
            {
               IHxTreeViewEvents_SinkHelper helper;
               helper = (IHxTreeViewEvents_SinkHelper)m_aEventSinkHelpers[i];
               if (helper.m_NodeRightClickDelegate != null && helper.m_NodeRightClickDelegate.Equals(OldDelegate))
               {
                  m_aEventSinkHelpers.RemoveAt(i);
#pragma warning disable 0618  // Deprecated from here on down.
                  m_ConnectionPoint.Unadvise(helper.m_dwCookie);
#pragma warning restore 0618
                  // As in the index provider, nCount is the count before removal, so 1 here means
                  // no helpers remain for either event.
                  if (nCount <= 1)
                  {
                     System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                     m_ConnectionPoint = null;
                     m_aEventSinkHelpers = null;
                  }
                  break;
               }
            }
         }
         finally
         {
            Monitor.Exit(this);
         }
      }

      /// <summary>
      /// Same flow as add_NodeRightClick, with the helper's click field filled instead.
      /// </summary>
      public void add_NodeClick(IHxTreeViewEvents_NodeClickEventHandler NewDelegate)
      {
         Monitor.Enter(this);
         try
         {
            if (m_ConnectionPoint == null)
               Init();
            IHxTreeViewEvents_SinkHelper helper = new IHxTreeViewEvents_SinkHelper();
            int dwCookie = 0;
#pragma warning disable 0618  // Deprecated from here on down.
            m_ConnectionPoint.Advise(helper, out dwCookie);
#pragma warning restore 0618
            helper.m_dwCookie = dwCookie;
            helper.m_NodeClickDelegate = NewDelegate;
            m_aEventSinkHelpers.Add(helper);
         }
         finally
         {
            Monitor.Exit(this);
         }
      }

      /// <summary>
      /// Matches only helpers whose node-click delegate equals OldDelegate, scanning in
      /// subscription order and stopping at the first hit.
      /// </summary>
      public void remove_NodeClick(IHxTreeViewEvents_NodeClickEventHandler OldDelegate)
      {
         Monitor.Enter(this);
         try
         {
            int nCount = m_aEventSinkHelpers.Count;
            int i;
            for (i = 0; i < nCount; i++)
            {
               IHxTreeViewEvents_SinkHelper helper;
               helper = (IHxTreeViewEvents_SinkHelper)m_aEventSinkHelpers[i];
               if (helper.m_NodeClickDelegate != null && helper.m_NodeClickDelegate.Equals(OldDelegate))
               {
                  m_aEventSinkHelpers.RemoveAt(i);
#pragma warning disable 0618  // Deprecated from here on down.
                  m_ConnectionPoint.Unadvise(helper.m_dwCookie);
#pragma warning restore 0618
                  if (nCount <= 1)
                  {
                     System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                     m_ConnectionPoint = null;
                     m_aEventSinkHelpers = null;
                  }
                  break;
               }
            }
         }
         finally
         {
            Monitor.Exit(this);
         }
      }

      public IHxTreeViewEvents_EventProvider(object ContainerObject)
      {
#pragma warning disable 0618  // Deprecated from here on down.
         m_ConnectionPointContainer = (System.Runtime.InteropServices.UCOMIConnectionPointContainer)ContainerObject;
#pragma warning restore 0618
      }

      public void Dispose()
      {
         Finalize();
         System.GC.SuppressFinalize(this);
      }
   }

   /// <summary>
   /// These values go to the control as plain integers, so each member must keep the number it has
   /// here.
   /// </summary>
   [Guid("314111BF-A502-11D2-BBCA-00C04F8EC294")]
   public enum HxAppearanceConstant
   {
      HxAppearance_Flat = 0,
      HxAppearance_3D = 1,
   }

   [Guid("314111BE-A502-11D2-BBCA-00C04F8EC294")]
   public enum HxBorderStyle
   {
      HxBorderStyle_None = 0,
      HxBorderStyle_FixedSingle = 1,
   }

   [Guid("31411231-A502-11D2-BBCA-00C04F8EC294")]
   public enum HxFontSourceConstant
   {
      HxFontCollection = 0,
      HxFontExternal = 1,
   }

   /// <summary>
   /// CoClass lets client code write new HxIndexCtrl(), which creates HxIndexCtrlClass. This
   /// interface shares its Guid with IHxIndexView.
   /// </summary>
   [ComImport, Guid("314111C4-A502-11D2-BBCA-00C04F8EC294"), CoClass(typeof(HxIndexCtrlClass))]
   public interface HxIndexCtrl : IHxIndexView, IHxIndexViewEvents_Event
   {
   }

   /// <summary>
   /// The extern members have no managed body; calls go to the COM object. The ComSourceInterfaces
   /// string names the events interface in a null-separated list.
   /// </summary>
   [ComImport, Guid("314111C6-A502-11D2-BBCA-00C04F8EC294"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("MSHelpControls.IHxIndexViewEvents\0\0")]
   public class HxIndexCtrlClass : IHxIndexView, HxIndexCtrl, IHxIndexViewEvents_Event
   {
      [DispId(16386)]
      public virtual extern void SelectItem([In] int iItem);

      [DispId(16387)]
      public virtual extern void ClickItem([In] int iItem);

      [DispId(-550)]
      public virtual extern void Refresh();

      /// <summary>
      /// SpecialName marks this as a property accessor for the Font property rather than an
      /// ordinary method.
      /// </summary>
      [SpecialName]
      [DispId(-512), TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
      public virtual extern void let_Font([In, MarshalAs(UnmanagedType.Interface)] stdole.StdFont ppFont);

      /// <summary>
      /// Adding or removing a handler on these extern events goes through
      /// IHxIndexViewEvents_EventProvider via the ComEventInterface mapping.
      /// </summary>
      public virtual extern event IHxIndexViewEvents_ItemClickEventHandler ItemClick;

      public virtual extern event IHxIndexViewEvents_ItemSelectEventHandler ItemSelect;
   }

   [Guid("314111C2-A502-11D2-BBCA-00C04F8EC294")]
   public enum HxMousePointerConstant
   {
      HxMousePointer_Default = 0,
      HxMousePointer_Arrow = 1,
      HxMousePointer_Cross = 2,
      HxMousePointer_IBeam = 3,
      HxMousePointer_Icon = 4,
      HxMousePointer_Size = 5,
      HxMousePointer_SizeNESW = 6,
      HxMousePointer_SizeNS = 7,
      HxMousePointer_SizeNWSE = 8,
      HxMousePointer_SizeEW = 9,
      HxMousePointer_UpArrow = 10,
      HxMousePointer_Hourglass = 11,
      HxMousePointer_NoDrop = 12,
      HxMousePointer_ArrowHourglass = 13,
      HxMousePointer_ArrowQuestion = 14,
      HxMousePointer_SizeAll = 15,
      /// <summary>
      /// Custom breaks the otherwise consecutive run at 99, so callers must not assume the values
      /// are contiguous.
      /// </summary>
      HxMousePointer_Custom = 99,
   }

   /// <summary>
   /// new HxTocCtrl() creates HxTocCtrlClass. The Guid is the same as IHxTreeView's.
   /// </summary>
   [ComImport, Guid("314111B9-A502-11D2-BBCA-00C04F8EC294"), CoClass(typeof(HxTocCtrlClass))]
   public interface HxTocCtrl : IHxTreeView, IHxTreeViewEvents_Event
   {
   }

   [Guid("314111B8-A502-11D2-BBCA-00C04F8EC294"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("MSHelpControls.IHxTreeViewEvents\0\0")]
   [ComImport]
   public class HxTocCtrlClass : IHxTreeView, HxTocCtrl, IHxTreeViewEvents_Event
   {
      [DispId(-550)]
      public virtual extern void Refresh();

      [SpecialName]
      [DispId(-512), TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
      public virtual extern void let_Font([In, MarshalAs(UnmanagedType.Interface)] stdole.StdFont ppFont);

      /// <summary>
      /// The URL is marshalled as a BSTR. This is the only tree-view member that takes data beyond
      /// the font.
      /// </summary>
      [DispId(4101)]
      public virtual extern void Synchronize([In, MarshalAs(UnmanagedType.BStr)] string bstrURL);

      public virtual extern event IHxTreeViewEvents_NodeClickEventHandler NodeClick;

      public virtual extern event IHxTreeViewEvents_NodeRightClickEventHandler NodeRightClick;
   }

   [Guid("314111C0-A502-11D2-BBCA-00C04F8EC294")]
   public enum HxTreeLineStyleConstant
   {
      /// <summary>
      /// Passed to the control as an int, so the numbers must stay as declared.
      /// </summary>
      HxTreeLineStyle_TreeLines = 0,
      HxTreeLineStyle_RootLines = 1,
   }

   [Guid("314111C1-A502-11D2-BBCA-00C04F8EC294")]
   public enum HxTreeStyleConstant
   {
      /// <summary>
      /// Runs 0 through 7 with no gaps; keep each number, because the control reads them as raw
      /// integers.
      /// </summary>
      HxTreeStyle_TextOnly = 0,
      HxTreeStyle_PictureText = 1,
      HxTreeStyle_PlusMinusText = 2,
      HxTreeStyle_PlusPictureText = 3,
      HxTreeStyle_TreelinesText = 4,
      HxTreeStyle_TreelinesPictureText = 5,
      HxTreeStyle_TreelinesPlusMinusText = 6,
      HxTreeStyle_TreelinesPlusMinusPictureText = 7,
   }

   /// <summary>
   /// Dual interface: calls may bind through the vtable or by DispId, so both the member order and
   /// the DispIds must match the control.
   /// </summary>
   [Guid("314111C4-A502-11D2-BBCA-00C04F8EC294"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
   [ComImport]
   public interface IHxIndexView
   {
      [DispId(16386)]
      void SelectItem([In] int iItem);

      [DispId(16387)]
      void ClickItem([In] int iItem);

      [DispId(-550)]
      void Refresh();

      [SpecialName]
      [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit), DispId(-512)]
      void let_Font([In, MarshalAs(UnmanagedType.Interface)] stdole.StdFont ppFont);
   }

   /// <summary>
   /// Dispatch-only, so the control reaches the sink through IDispatch using these DispIds.
   /// PreserveSig keeps the methods as declared with no HRESULT rewriting.
   /// </summary>
   [Guid("314111DF-A502-11D2-BBCA-00C04F8EC294"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
   [ComImport]
   public interface IHxIndexViewEvents
   {
      [PreserveSig, DispId(8193)]
      void ItemClick([In] int iItem);

      [DispId(8194), PreserveSig]
      void ItemSelect([In] int iItem);
   }

   /// <summary>
   /// Kept out of COM because only managed subscribers use these delegates, through the _Event
   /// interface.
   /// </summary>
   [ComVisible(false)]
   public delegate void IHxIndexViewEvents_ItemClickEventHandler([In] int iItem);

   [ComVisible(false)]
   public delegate void IHxIndexViewEvents_ItemSelectEventHandler([In] int iItem);

   /// <summary>
   /// The ComEventInterface attribute ties this events interface and its provider type to any class
   /// that declares these events as extern.
   /// </summary>
   [ComEventInterface(typeof(IHxIndexViewEvents), typeof(IHxIndexViewEvents_EventProvider)), ComVisible(false)]
   public interface IHxIndexViewEvents_Event
   {
      event IHxIndexViewEvents_ItemClickEventHandler ItemClick;

      event IHxIndexViewEvents_ItemSelectEventHandler ItemSelect;
   }

   /// <summary>
   /// Hidden in the type library, but still the interface that HxTocCtrl derives from.
   /// </summary>
   [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("314111B9-A502-11D2-BBCA-00C04F8EC294")]
   [ComImport]
   public interface IHxTreeView
   {
      [DispId(-550)]
      void Refresh();

      [SpecialName]
      [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit), DispId(-512)]
      void let_Font([In, MarshalAs(UnmanagedType.Interface)] stdole.StdFont ppFont);

      [DispId(4101)]
      void Synchronize([In, MarshalAs(UnmanagedType.BStr)] string bstrURL);
   }

   /// <summary>
   /// The Guid here is the one the tree provider's Init passes to FindConnectionPoint.
   /// </summary>
   [TypeLibType(TypeLibTypeFlags.FDispatchable), Guid("314111BB-A502-11D2-BBCA-00C04F8EC294"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
   [ComImport]
   public interface IHxTreeViewEvents
   {
      /// <summary>
      /// NodeClick uses DispId 8192 and NodeRightClick uses 8195; these must match what the control
      /// sends.
      /// </summary>
      [DispId(8192), PreserveSig]
      void NodeClick(int hNode);

      [PreserveSig, DispId(8195)]
      void NodeRightClick(int hNode, int x, int y);
   }

   [ComVisible(false)]
   public delegate void IHxTreeViewEvents_NodeClickEventHandler(int hNode);

   [ComVisible(false)]
   public delegate void IHxTreeViewEvents_NodeRightClickEventHandler(int hNode, int x, int y);

   /// <summary>
   /// Both tree events route through IHxTreeViewEvents_EventProvider, which shares one connection
   /// point between them.
   /// </summary>
   [ComEventInterface(typeof(IHxTreeViewEvents), typeof(IHxTreeViewEvents_EventProvider)), ComVisible(false)]
   public interface IHxTreeViewEvents_Event
   {
      event IHxTreeViewEvents_NodeClickEventHandler NodeClick;

      event IHxTreeViewEvents_NodeRightClickEventHandler NodeRightClick;
   }
}
