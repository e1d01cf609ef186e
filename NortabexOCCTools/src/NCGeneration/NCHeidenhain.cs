/*
 * Configures the shared block builder so each block ends with an asterisk and CRLF. It also
 * supplies the percent-sign header and footer lines, which carry the program name and the G70 inch
 * or G71 metric unit word.
 */
using GeomAdaptor;
using Nortabex.OCCTools.Collections;
using Nortabex.OCCTools.NCGeneration.CodeBuilder;

namespace Nortabex.OCCTools.NCGeneration
{
    public class NCHeidenhain : NCCodeBuilderBase
    {
        public NCHeidenhain(int decimalPlaces)
        {
            _decimalPlaces = decimalPlaces;
            FormatLineFeed = "*\r\n";
            m_Error = false;
            XFactor = 1;
            YFactor = 1;
        }

        public string FirstRow(string ProgramName, bool UnitInch)
        {
            string retVal = "% " + ProgramName + " ";
            retVal += UnitInch ? " G70*\r\n" : " G71*\r\n";
            return retVal;
        }
        public string LastRow(string ProgramName, bool UnitInch)
        {
            // The footer uses the fixed block number N99999999 and puts no space after the percent
            // sign, unlike the header.
            string retVal = "N99999999 %" + ProgramName + " ";
            retVal += UnitInch ? " G70*\r\n" : " G71*\r\n";
            return retVal;
        }
    }
}
