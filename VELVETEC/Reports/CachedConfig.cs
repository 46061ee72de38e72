/*
 * Supplies the Crystal Reports caching settings for the Config report and builds fresh Config
 * instances when the cache asks for one, passing along this component's site.
 */
namespace VELVETEC.Reports {
  using System;
  using System.ComponentModel;
  using System.Drawing;
  using CrystalDecisions.CrystalReports.Engine;
  using CrystalDecisions.ReportSource;
  using CrystalDecisions.Shared;


  [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
  public class CachedConfig : Component, ICachedReport
  {
    public CachedConfig() : base()
    {
    }


    #region ICachedReport Members
    public virtual bool IsCacheable
    {
      get { return true; }
      // Setters discard their value, so changing a setting means overriding these virtual members.
      set { }
    }

    public virtual bool ShareDBLogonInfo
    {
      get { return false; }
      set { }
    }

    public virtual TimeSpan CacheTimeOut
    {
      get { return CachedReportConstants.DEFAULT_TIMEOUT; }
      set { }
    }

    public virtual ReportDocument CreateReport()
    {
      Config rpt = new Config();
      // The new report is given this component's site.
      rpt.Site = this.Site;
      return rpt;
    }

    public virtual string GetCustomizedCacheKey(RequestContext request)
    {
      String key = null;
      return key;
    }
    #endregion
  }
}
