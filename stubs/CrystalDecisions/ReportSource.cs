// Stand-in for CrystalDecisions.ReportSource (Crystal Reports). The program's files import this
// namespace; the one type here marks what a viewer can be given as its report source.
namespace CrystalDecisions.ReportSource
{
    /// <summary>What a report viewer can show.</summary>
    public interface IReportSource { }
}
