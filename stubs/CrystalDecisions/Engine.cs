// Stand-in for Crystal Reports (CrystalDecisions.CrystalReports.Engine): a report holds the objects its class declares
// (text objects with their Text) and a copy of the data handed to SetDataSource; CrystalReportViewer shows both.
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;

namespace CrystalDecisions.CrystalReports.Engine
{
    public class ReportObject
    {
        public ReportObject(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }
    }

    public class TextObject : ReportObject
    {
        public TextObject(string name) : base(name)
        {
            Text = "";
        }

        public string Text { get; set; }
    }

    public class Section
    {
        public Section(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }
    }

    public class Sections : List<Section>
    {
    }

    public class ReportObjects : List<ReportObject>
    {
        // null when the report has no object of that name.
        public ReportObject this[string name]
        {
            get { return Find(o => o.Name == name); }
        }
    }

    public class ReportDefinition
    {
        public ReportDefinition()
        {
            Sections = new Sections();
            ReportObjects = new ReportObjects();
        }

        public Sections Sections { get; private set; }

        public ReportObjects ReportObjects { get; private set; }
    }

    // Creates no control, so a report can be built and filled on a worker thread.
    public class ReportDocument : Component
    {
        private readonly ReportDefinition reportDefinition = new ReportDefinition();

        public ReportDefinition ReportDefinition
        {
            get { return reportDefinition; }
        }

        // The data the viewer shows (null until SetDataSource).
        internal DataSet Data { get; private set; }

        // Keeps a copy: the callers clear and dispose their data set right after handing it over.
        public void SetDataSource(DataSet dataSet)
        {
            Data = dataSet.Copy();
        }
    }

    public class ReportClass : ReportDocument
    {
        public virtual string ResourceName { get; set; }
    }
}
