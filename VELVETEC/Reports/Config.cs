/*
 * Wraps the Config.rpt report layout as a strongly typed report class and exposes its twelve
 * sections as read-only properties. The resource name tells the base class which layout to load,
 * and every section getter then indexes into that loaded definition by position.
 */
namespace VELVETEC.Reports {
  using System.ComponentModel;
  using CrystalDecisions.CrystalReports.Engine;
  using CrystalDecisions.Shared;


  public class Config : ReportClass
  {
    public Config() : base()
    {
    }


    #region Overridden Pure Methods
    public override string ResourceName
    {
      // The name is fixed, and the setter ignores assignments, so this class always loads the same
      // layout.
      get { return @"Config.rpt"; }

      set { }
    }
    #endregion


    /// <summary>
    /// Both attributes hide the section from the property grid and keep the designer from
    /// serializing it, since it comes from the loaded definition rather than stored state.
    /// </summary>
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.CrystalReports.Engine.Section Section1
    {
      // Sections are looked up by position, not by name, so these getters rely on the layout
      // keeping at least twelve sections in this order.
      get { return ReportDefinition.Sections[0]; }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    public CrystalDecisions.CrystalReports.Engine.Section Section2
    {
      get { return ReportDefinition.Sections[1]; }
    }

    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.CrystalReports.Engine.Section Section7
    {
      // Property number and index differ: Section7 reads position 2 and Section6 reads position 4,
      // so a property's name does not give its index.
      get { return ReportDefinition.Sections[2]; }
    }

    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.CrystalReports.Engine.Section Section3
    {
      get { return ReportDefinition.Sections[3]; }
    }

    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.CrystalReports.Engine.Section Section6
    {
      get { return ReportDefinition.Sections[4]; }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    public CrystalDecisions.CrystalReports.Engine.Section Section8
    {
      get { return ReportDefinition.Sections[5]; }
    }

    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.CrystalReports.Engine.Section Section9
    {
      get { return ReportDefinition.Sections[6]; }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    public CrystalDecisions.CrystalReports.Engine.Section Section11
    {
      get { return ReportDefinition.Sections[7]; }
    }

    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.CrystalReports.Engine.Section Section12
    {
      get { return ReportDefinition.Sections[8]; }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    public CrystalDecisions.CrystalReports.Engine.Section Section10
    {
      get { return ReportDefinition.Sections[9]; }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    public CrystalDecisions.CrystalReports.Engine.Section Section4
    {
      // Section4 and Section5 read the last two positions, 10 and 11.
      get { return ReportDefinition.Sections[10]; }
    }

    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.CrystalReports.Engine.Section Section5
    {
      get { return ReportDefinition.Sections[11]; }
    }

  }
}
