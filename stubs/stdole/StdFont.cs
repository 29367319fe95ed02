// Stand-in for the OLE standard types assembly (stdole), which comes only with the IDE's interop
// assemblies: it holds just the font type that the help controls' Font setters take.
namespace stdole
{
   public interface StdFont
   {
   }
}
