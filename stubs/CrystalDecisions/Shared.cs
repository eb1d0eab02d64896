// Stand-in for CrystalDecisions.Shared (Crystal Reports): the option, enum and parameter types
// that the program's report code names. It holds what it is given; nothing is rendered.
using System;
using System.Collections;
using System.Collections.Generic;

namespace CrystalDecisions.Shared
{
    public enum ExportFormatType
    {
        NoFormat = 0,
        PortableDocFormat = 5
    }

    public enum ExportDestinationType
    {
        NoDestination = 0,
        DiskFile = 1
    }

    public enum PaperSize
    {
        DefaultPaperSize = 0,
        PaperA4 = 9,
        PaperA5 = 11
    }

    public enum FieldValueType
    {
        Int8sField = 0,
        Int8uField = 1,
        Int16sField = 2,
        Int16uField = 3,
        Int32sField = 4,
        Int32uField = 5,
        NumberField = 6,
        CurrencyField = 7,
        BooleanField = 8,
        DateField = 9,
        StringField = 11,
        DateTimeField = 15
    }

    /// <summary>Base of the destination options an export is given.</summary>
    public interface IDestinationOptions { }

    /// <summary>Base of the format options an export is given.</summary>
    public interface IFormatOptions { }

    public class DiskFileDestinationOptions : IDestinationOptions
    {
        public string DiskFileName { get; set; }
    }

    public class PdfRtfWordFormatOptions : IFormatOptions
    {
    }

    public class ExportOptions
    {
        public ExportDestinationType ExportDestinationType { get; set; }
        public ExportFormatType ExportFormatType { get; set; }
        public IDestinationOptions DestinationOptions { get; set; }
        public IFormatOptions FormatOptions { get; set; }
    }

    /// <summary>A parameter of a report: its name and the value it was given.</summary>
    public class ParameterField
    {
        public string Name { get; set; }
        public object Value { get; set; }
    }

    /// <summary>The parameters of a report, by position and by name.</summary>
    public class ParameterFields : IEnumerable
    {
        private readonly List<ParameterField> list = new List<ParameterField>();

        public int Count { get { return list.Count; } }

        public ParameterField this[int index] { get { return list[index]; } }

        public ParameterField this[string name]
        {
            get { return list.Find(p => string.Equals(p.Name, name, StringComparison.OrdinalIgnoreCase)); }
        }

        public void Add(ParameterField field) { list.Add(field); }

        public IEnumerator GetEnumerator() { return list.GetEnumerator(); }
    }
}
