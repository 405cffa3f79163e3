namespace GalteVan
{
    // The controls under the names the older programs' forms still use (CDT*). Each adds nothing: the forms'
    // designers name them fully qualified (GalteVan.CDTImageAnnotation), which an alias cannot serve.
    // RelatorioCDT, which must be the very same type as quabetro.RelatorioTORTEZA (lists of one are assigned to
    // lists of the other), is an alias given to the projects that use it by GalteVan.NomesCDT.props.

    /// <summary>TORTEZAImageAnnotation under its older name.</summary>
    public class CDTImageAnnotation : TORTEZAImageAnnotation { }

    /// <summary>TORTEZAGaleria under its older name.</summary>
    public class CDTGaleria : TORTEZAGaleria { }

    /// <summary>TORTEZAWinWord under its older name.</summary>
    public class CDTWinWord : TORTEZAWinWord { }
}
