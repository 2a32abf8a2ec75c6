// Stand-in for the Crystal Reports CrystalDecisions.Shared types (not served): export formats, paper sizes and
// report parameter fields with their discrete values.
using System.Collections.ObjectModel;

namespace CrystalDecisions.Shared
{
    public enum ExportFormatType
    {
        NoFormat,
        PortableDocFormat,
        WordForWindows,
        Excel
    }

    public enum PaperSize
    {
        DefaultPaperSize,
        PaperA3,
        PaperA4,
        PaperCsheet
    }

    public class ParameterDiscreteValue
    {
        public object Value { get; set; }
    }

    public class ParameterValues : Collection<ParameterDiscreteValue>
    {
    }

    public class ParameterField
    {
        private readonly ParameterValues currentValues = new ParameterValues();

        public string Name { get; set; }

        public ParameterValues CurrentValues { get { return currentValues; } }
    }

    public class ParameterFields : Collection<ParameterField>
    {
    }
}
