// Stand-in for Microsoft.VisualBasic.Compatibility, which Mono lacks and no registry serves:
// only Support.Format as Result.cs calls it, handing on to Microsoft.VisualBasic.Strings.Format.
namespace Microsoft.VisualBasic.Compatibility.VB6
{
    public sealed class Support
    {
        public static string Format(object Expression, string Style)
        {
            return Strings.Format(Expression, Style);
        }
    }
}
