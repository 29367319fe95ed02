// Stand-in for the COM event source of the help index and TOC controls, which are ActiveX controls
// that need COM: it hands out the connection point for their event interfaces, keeps the advised
// sinks by cookie, and calls them when an event is raised, as a control does when a user picks an
// item or node. The tests and the example compile it in; it is not part of the library.
namespace MSHelpControls.Stubs
{
   using System;
   using System.Collections.Generic;
   using System.Runtime.InteropServices;

#pragma warning disable 0618  // The connection point interfaces the providers use are obsolete.
   public sealed class HelpControlStandIn : UCOMIConnectionPointContainer, UCOMIConnectionPoint
   {
      private const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);

      private readonly Dictionary<int, object> sinks = new Dictionary<int, object>();
      private int lastCookie;

      public void FindConnectionPoint(ref Guid riid, out UCOMIConnectionPoint ppCP)
      {
         if (riid != typeof(IHxIndexViewEvents).GUID && riid != typeof(IHxTreeViewEvents).GUID)
            throw new COMException("The control has no connection point for this interface.", CONNECT_E_NOCONNECTION);
         ppCP = this;
      }

      public void Advise(object pUnkSink, out int pdwCookie)
      {
         pdwCookie = ++lastCookie;
         sinks.Add(pdwCookie, pUnkSink);
      }

      public void Unadvise(int dwCookie)
      {
         sinks.Remove(dwCookie);
      }

      public void ItemClick(int iItem)
      {
         foreach (IHxIndexViewEvents sink in sinks.Values)
            sink.ItemClick(iItem);
      }

      public void ItemSelect(int iItem)
      {
         foreach (IHxIndexViewEvents sink in sinks.Values)
            sink.ItemSelect(iItem);
      }

      public void NodeClick(int hNode)
      {
         foreach (IHxTreeViewEvents sink in sinks.Values)
            sink.NodeClick(hNode);
      }

      public void NodeRightClick(int hNode, int x, int y)
      {
         foreach (IHxTreeViewEvents sink in sinks.Values)
            sink.NodeRightClick(hNode, x, y);
      }

      public void EnumConnectionPoints(out UCOMIEnumConnectionPoints ppEnum)
      {
         throw new NotImplementedException();
      }

      public void GetConnectionInterface(out Guid pIID)
      {
         throw new NotImplementedException();
      }

      public void GetConnectionPointContainer(out UCOMIConnectionPointContainer ppCPC)
      {
         throw new NotImplementedException();
      }

      public void EnumConnections(out UCOMIEnumConnections ppEnum)
      {
         throw new NotImplementedException();
      }
   }
#pragma warning restore 0618
}
