/*
 * Static slots shared across the program for client, configuration and reference data, each
 * calculation set's results and the active report spec; report classes read these when they are
 * built or formatted.
 */
namespace CalcSets
{
    public class Globals
    {
        public static ClientData Client;
        public static ConfigurationData Configuration;
        public static ReferenceData Reference;

        public static CalcLumpSumResults LSresults;
        public static CalcInflationResults INFresults;
        public static CalcLSVPresults LSVPresults;
        public static CalcPDresults PDresults;
        public static CalcRMDresults RMDresults;
        public static CalcRothResults RCResults;

        public static ReportSpec ActiveReportSpec;
    }
}
