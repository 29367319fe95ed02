/*
 * Checks that each event provider routes a control's events only to handlers of the matching event
 * and that each removal detaches just one joined delegate. Providers are built from the _Event
 * interface's attribute over HelpControlStandIn, and handlers record calls in lists that the
 * assertions compare.
 */
namespace MSHelpControls.Tests
{
   using System;
   using System.Collections.Generic;
   using System.Runtime.InteropServices;
   using MSHelpControls.Stubs;
   using Xunit;

   public class HelpControlEventsTests
   {
      // Creates the event provider the way the runtime does: through the attribute on the _Event interface.
      private static T Provider<T>(object control)
      {
         ComEventInterfaceAttribute attribute = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(typeof(T), typeof(ComEventInterfaceAttribute));
         return (T)Activator.CreateInstance(attribute.EventProvider, control);
      }

      [Fact]
      public void IndexEventsReachOnlyTheirOwnHandlersAndEachRemoveDetachesOneSink()
      {
         HelpControlStandIn control = new HelpControlStandIn();
         IHxIndexViewEvents_Event events = Provider<IHxIndexViewEvents_Event>(control);
         List<int> selected = new List<int>();
         List<int> clicked = new List<int>();
         IHxIndexViewEvents_ItemSelectEventHandler onSelect = selected.Add;
         events.ItemSelect += onSelect;
         // Joining the same delegate twice is expected to give two calls per event, so
         // ItemSelect(3) makes selected [3, 3].
         events.ItemSelect += onSelect;
         events.ItemClick += clicked.Add;

         control.ItemSelect(3);
         control.ItemClick(7);
         Assert.Equal(new[] { 3, 3 }, selected);
         Assert.Equal(new[] { 7 }, clicked);

         // One removal detaches only one of the two joins, so ItemSelect(4) adds 4 once.
         events.ItemSelect -= onSelect;
         // selected.Add was never joined to ItemClick, so this removal leaves clicked.Add in place
         // and ItemClick(8) still arrives.
         events.ItemClick -= selected.Add;
         control.ItemSelect(4);
         control.ItemClick(8);
         Assert.Equal(new[] { 3, 3, 4 }, selected);
         Assert.Equal(new[] { 7, 8 }, clicked);
      }

      [Fact]
      public void TreeEventsReachOnlyTheirOwnHandlersAndEachRemoveDetachesOneSink()
      {
         HelpControlStandIn control = new HelpControlStandIn();
         IHxTreeViewEvents_Event events = Provider<IHxTreeViewEvents_Event>(control);
         List<int> clicked = new List<int>();
         List<string> rightClicked = new List<string>();
         IHxTreeViewEvents_NodeRightClickEventHandler onRightClick = (hNode, x, y) => rightClicked.Add(hNode + "@" + x + "," + y);
         events.NodeRightClick += onRightClick;
         events.NodeRightClick += onRightClick;
         events.NodeClick += clicked.Add;

         control.NodeClick(5);
         control.NodeRightClick(6, 10, 20);
         Assert.Equal(new[] { 5 }, clicked);
         Assert.Equal(new[] { "6@10,20", "6@10,20" }, rightClicked);

         events.NodeRightClick -= onRightClick;
         // A new lambda equals no joined delegate, so nothing is removed and NodeClick(9) still
         // reaches clicked.
         events.NodeClick -= hNode => { };
         control.NodeClick(9);
         control.NodeRightClick(1, 2, 3);
         Assert.Equal(new[] { 5, 9 }, clicked);
         Assert.Equal(new[] { "6@10,20", "6@10,20", "1@2,3" }, rightClicked);
      }
   }
}
