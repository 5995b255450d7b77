using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.Serialization;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Windows.Forms;

namespace Velsabex.reports
{
	/// <summary>
	/// Summary description for rptStatementOfAcctDetails.
	/// </summary>
	public class rptStatementOfAcctDetails : ReportClass
	{
		
		/// <summary>
		/// Typed wrapper around the embedded report rptStatementOfAcctDetails.rpt.
		/// </summary>
		public rptStatementOfAcctDetails()
		{
		}
		public override string ResourceName
		{
			get
			{
				// The report is loaded from the embedded resource with this name, so it must match
				// the .rpt file's resource name.
				return "rptStatementOfAcctDetails.rpt";
			}
			// Assignments are ignored, so the resource name stays fixed.
			set 
			{
				// Do nothing. The report designer can set this property, who knows why?
			}
		}
		[Browsable(false),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section1
		{
			get
			{
				// The section properties index ReportDefinition.Sections by position, from 0 to 6.
				// If sections are added or reordered in the .rpt, each property returns a
				// different section.
				return this.ReportDefinition.Sections[0];
			}
		}
		
		[Browsable(false),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section2
		{
			get
			{
				return this.ReportDefinition.Sections[1];
			}
		}
		
		[Browsable(false),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection1
		{
			get
			{
				return this.ReportDefinition.Sections[2];
			}
		}
		
		[Browsable(false),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section3
		{
			get
			{
				return this.ReportDefinition.Sections[3];
			}
		}
		
		[Browsable(false),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection1
		{
			get
			{
				return this.ReportDefinition.Sections[4];
			}
		}
		
		[Browsable(false),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section4
		{
			get
			{
				return this.ReportDefinition.Sections[5];
			}
		}
		
		[Browsable(false),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section5
		{
			get
			{
				return this.ReportDefinition.Sections[6];
			}
		}
	
	}
	/// <summary>
	/// Cache-aware factory for the same report, used through ICachedReport.
	/// </summary>
	[ToolboxBitmapAttribute(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
	public class CachedrptStatementOfAcctDetails : Component, ICachedReport
	{
		public CachedrptStatementOfAcctDetails()
		{
		}
		[Browsable(false),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool IsCacheable
		{
			get
			{
				// Always reports itself as cacheable; the setter has no effect.
				return true;
			}
			set 
			{
                                // Do nothing. The report designer can set this property, who knows why?
			}
		}
		
		[Browsable(false),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool ShareDBLogonInfo
		{
			get
			{
                // Database logon info is never shared between cached instances; the setter has no
                // effect.
                return false;
			}
			set 
			{
                                // Do nothing. The report designer can set this property, who knows why?
			}
		}
		[Browsable(false),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual TimeSpan CacheTimeOut
		{
			get
			{
				// Uses the library's default cache timeout; assignments are ignored.
				return CachedReportConstants.DEFAULT_TIMEOUT;
			}
			set
			{
                                // Do nothing. The report designer can set this property, who knows why?
			}
		}
		public virtual ReportDocument CreateReport()
		{
			rptStatementOfAcctDetails rpt = new rptStatementOfAcctDetails();
            // The new report is given this component's Site, so it sits in the same container.
            rpt.Site = this.Site;
			return rpt;
		}
		
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            //This method has a default implementation and should return null if we do not want to override
            //No additional input from RequestContext is required. We will return default key from here. 
            
            String key = null;

            return key;
        }


		
	}

}
