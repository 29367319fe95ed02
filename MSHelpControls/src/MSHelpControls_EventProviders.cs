/*
 * Gives the index-view and tree-view event provider classes their interface event members and a
 * teardown method. Each explicit event accessor hands the delegate to the class's own add_ or
 * remove_ method, so handlers joined through IHxIndexViewEvents_Event or IHxTreeViewEvents_Event
 * take the same path as direct calls. Finalize holds a lock on the provider while it unadvises
 * every sink helper's cookie from the connection point, releases the connection point's COM
 * reference and clears both fields.
 */
namespace MSHelpControls
{
   using System.Threading;

   internal sealed partial class IHxIndexViewEvents_EventProvider
   {
      event IHxIndexViewEvents_ItemClickEventHandler IHxIndexViewEvents_Event.ItemClick
      {
         add { add_ItemClick(value); }
         remove { remove_ItemClick(value); }
      }

      event IHxIndexViewEvents_ItemSelectEventHandler IHxIndexViewEvents_Event.ItemSelect
      {
         add { add_ItemSelect(value); }
         remove { remove_ItemSelect(value); }
      }

      /// <summary>
      /// Detaches every sink still advised and releases the connection point, as the last remove does.
      /// </summary>
      public void Finalize()
      {
         // Locking this instance serializes teardown with any other code that locks the provider,
         // and Exit sits in finally so the lock is freed even if Unadvise throws.
         Monitor.Enter(this);
         try
         {
            if (m_ConnectionPoint != null)
            {
#pragma warning disable 0618  // Deprecated from here on down.
               // Helpers are unadvised before the connection point is released because Unadvise is
               // called through it; if one Unadvise throws, later helpers stay advised and both
               // fields keep their values.
               foreach (IHxIndexViewEvents_SinkHelper helper in m_aEventSinkHelpers)
                  m_ConnectionPoint.Unadvise(helper.m_dwCookie);
#pragma warning restore 0618
               System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
               // Clearing both fields makes the null check skip everything on a repeated call.
               m_ConnectionPoint = null;
               m_aEventSinkHelpers = null;
            }
         }
         finally
         {
            Monitor.Exit(this);
         }
      }
   }

   internal sealed partial class IHxTreeViewEvents_EventProvider
   {
      event IHxTreeViewEvents_NodeClickEventHandler IHxTreeViewEvents_Event.NodeClick
      {
         add { add_NodeClick(value); }
         remove { remove_NodeClick(value); }
      }

      event IHxTreeViewEvents_NodeRightClickEventHandler IHxTreeViewEvents_Event.NodeRightClick
      {
         add { add_NodeRightClick(value); }
         remove { remove_NodeRightClick(value); }
      }

      /// <summary>
      /// Detaches every sink still advised and releases the connection point, as the last remove does.
      /// </summary>
      public void Finalize()
      {
         // Same teardown as the index provider's Finalize, over tree-view sink helpers.
         Monitor.Enter(this);
         try
         {
            if (m_ConnectionPoint != null)
            {
#pragma warning disable 0618  // Deprecated from here on down.
               foreach (IHxTreeViewEvents_SinkHelper helper in m_aEventSinkHelpers)
                  m_ConnectionPoint.Unadvise(helper.m_dwCookie);
#pragma warning restore 0618
               System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
               m_ConnectionPoint = null;
               m_aEventSinkHelpers = null;
            }
         }
         finally
         {
            Monitor.Exit(this);
         }
      }
   }
}
