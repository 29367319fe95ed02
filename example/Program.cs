/*
 * Drives each help-control event provider through HelpControlStandIn, then formats installer
 * messages for one source position. For each control it builds the provider from the _Event
 * interface's attribute, joins two handlers, raises both events three times, removes one handler
 * and raises again, so the last round prints only the handler still joined. The messages share a
 * one-entry position collection, and Print reads its first entry and the message's Id and ToString
 * text.
 */
namespace Example
{
   using System;
   using System.Runtime.InteropServices;
   using Microsoft.Tools.WindowsInstallerXml;
   using MSHelpControls;
   using MSHelpControls.Stubs;

   /// <summary>
   /// Joins handlers to the help controls' events as the runtime does, raises them on the stand-in,
   /// then prints the installer messages for a source position: Example.exe [file line].
   /// </summary>
   public static class Program
   {
      public static void Main(string[] args)
      {
         HelpControlStandIn index = new HelpControlStandIn();
         // The cast holds because Provider returns an instance of the provider type named on the
         // interface, which implements this interface.
         IHxIndexViewEvents_Event indexEvents = (IHxIndexViewEvents_Event)Provider(typeof(IHxIndexViewEvents_Event), index);
         // Keeping the delegate in a variable lets the same instance be passed to -= later; the
         // ItemClick lambda is never removed.
         IHxIndexViewEvents_ItemSelectEventHandler onSelect = iItem => Console.WriteLine("index: ItemSelect({0})", iItem);
         indexEvents.ItemSelect += onSelect;
         indexEvents.ItemClick += iItem => Console.WriteLine("index: ItemClick({0})", iItem);
         // Each pass prints ItemSelect(i) then ItemClick(i), so i = 1 gives "index: ItemSelect(1)"
         // then "index: ItemClick(1)".
         for (int i = 1; i <= 3; i++)
         {
            index.ItemSelect(i);
            index.ItemClick(i);
         }
         Console.WriteLine("index: ItemSelect handler removed");
         indexEvents.ItemSelect -= onSelect;
         // After the removal only "index: ItemClick(4)" is printed.
         index.ItemSelect(4);
         index.ItemClick(4);

         HelpControlStandIn toc = new HelpControlStandIn();
         IHxTreeViewEvents_Event tocEvents = (IHxTreeViewEvents_Event)Provider(typeof(IHxTreeViewEvents_Event), toc);
         IHxTreeViewEvents_NodeClickEventHandler onClick = hNode => Console.WriteLine("toc: NodeClick({0})", hNode);
         tocEvents.NodeClick += onClick;
         tocEvents.NodeRightClick += (hNode, x, y) => Console.WriteLine("toc: NodeRightClick({0}, {1}, {2})", hNode, x, y);
         for (int i = 1; i <= 3; i++)
         {
            toc.NodeClick(100 + i);
            toc.NodeRightClick(100 + i, 10 * i, 20 * i);
         }
         Console.WriteLine("toc: NodeClick handler removed");
         tocEvents.NodeClick -= onClick;
         // Only "toc: NodeRightClick(104, 40, 80)" is printed here.
         toc.NodeClick(104);
         toc.NodeRightClick(104, 40, 80);

         SourceLineNumberCollection position = new SourceLineNumberCollection();
         position.Add(new SourceLineNumber(args.Length > 0 ? args[0] : "Product.wxs", args.Length > 1 ? int.Parse(args[1]) : 42));
         Print(PcaErrors.UnexpectedAttributeWithOtherValue(position, "File", "Vital", "KeyPath", "yes"));
         Print(PcaErrors.UnexpectedAttributeWithOtherValue(position, "Component", "Transitive", "no", "Location", "local"));
         Print(PcaErrors.UnexpectedAttributeWithoutOtherValue(position, "File", "Checksum", "KeyPath", "yes"));
         Print(PcaErrors.RequiredAttributeUnderComponent(position, "File", "Source"));
         Print(PcaErrors.RequiredAttribute(position, "Registry", "Key", "Root"));
         Print(PcaErrors.RequiredAttributeNotUnderComponent(position, "Property", "Id", "Value"));
         // The warning is not a WixError, so Print labels it "warning".
         Print(PcaWarnings.MissingComponents(position));
      }

      // The runtime creates an event provider from the ComEventInterface attribute on the _Event interface.
      private static object Provider(Type eventInterface, object control)
      {
         // GetCustomAttribute returns null when the type lacks the attribute, and the next line
         // would then throw NullReferenceException; the control goes to the provider's
         // one-argument constructor.
         ComEventInterfaceAttribute attribute = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(eventInterface, typeof(ComEventInterfaceAttribute));
         return Activator.CreateInstance(attribute.EventProvider, control);
      }

      private static void Print(WixMessage message)
      {
         // Only the first position is printed; an empty collection would throw
         // ArgumentOutOfRangeException.
         SourceLineNumber at = message.SourceLineNumbers[0];
         // Any message that is not a WixError is labelled "warning"; with no arguments the first
         // call prints "Product.wxs(42): error 1: " followed by the formatted text.
         Console.WriteLine("{0}({1}): {2} {3}: {4}", at.FileName, at.LineNumber, message is WixError ? "error" : "warning", message.Id, message);
      }
   }
}
