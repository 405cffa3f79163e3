/*
 * Declares ReportParaPDF, whose only member is an empty parameterless constructor.
 */
using Gma.QrCodeNet.Encoding;
namespace GalteVan
{
    public class ReportParaPDF
    {
        public ReportParaPDF()
        {
        }
    }
}
