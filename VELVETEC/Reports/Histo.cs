namespace VELVETEC.Reports {
  using CrystalDecisions.CrystalReports.Engine;


  /// <summary>
  /// Typed wrapper over the Histo.rpt layout (event memory of a network). Its header holds the text
  /// objects that frmReportHisto fills; the rows come from DataHisto.
  /// </summary>
  public class Histo : ReportClass
  {
    public Histo() : base()
    {
      ReportDefinition.ReportObjects.Add(new TextObject("txtTitle"));
      ReportDefinition.ReportObjects.Add(new TextObject("txtlblConfig"));
      ReportDefinition.ReportObjects.Add(new TextObject("txtReseau"));
      ReportDefinition.ReportObjects.Add(new TextObject("txtSite"));
      ReportDefinition.ReportObjects.Add(new TextObject("txtClient"));
    }


    #region Overridden Pure Methods
    public override string ResourceName
    {
      get { return @"Histo.rpt"; }

      set { }
    }
    #endregion

  }
}
