using System;
using System.Collections.Generic;
using System.Globalization;

namespace Nortabex.OCCTools.NCGeneration
{
    /// <summary>
    /// Shared state for program generators: the program name, absolute or incremental mode, the
    /// curve list, and the NC line index recorded per curve.
    /// </summary>
    public abstract class NCCodeGenerationBase
    {
        /// <summary>
        /// Name des NC-Programms
        /// </summary>
        public string ProgramName { get; set; }
        /// <summary>
        /// Bestimmt ob das Programm inertial oder Inkrementell aufgebaut ist
        /// </summary>
        protected readonly bool RelativeProgram;
        /// <summary>
        /// Ist True wenn die Berechnung der Programmkontur feststellt, dass das Programm falsch ist
        /// </summary>
        public bool ErrorOccured { get; protected set; }

        protected readonly NCCurveList _curves;

        /// <summary>
        /// Findet der Drehzahlwechsel in Zoll oder in metrischen Einheiten Statt
        /// </summary>
        public bool UnitInch { get; set; }
        public virtual int DecimalPlaces { get; set; }


        /// <summary>
        /// Erstellt das NC-Programm auf basis von der übergeben 
        /// </summary>
        public abstract string CreateNcCode();

        protected List<int> _ncLineIndexOfCurves;
        /// <summary>
        /// Throws if curveIndex is past the entries recorded so far; _ncLineIndexOfCurves is filled
        /// during generation.
        /// </summary>
        public int NCLineIndexOfCurve(int curveIndex)
        {
            return _ncLineIndexOfCurves[curveIndex];
        }

        protected string _decimalSeparator;
        private NumberFormatInfo _numberFormatInfo = CultureInfo.CurrentCulture.NumberFormat;


        public NCCodeGenerationBase(string programName, NCCurveList curves, bool relativeProgram)
        {
            _decimalSeparator = _numberFormatInfo.NumberDecimalSeparator;
            ProgramName = programName;
            RelativeProgram = relativeProgram;
            _curves = curves;
            _ncLineIndexOfCurves = new List<int>();
            UnitInch = false;
            // Defaults to 8 decimals until a derived generator or caller overrides DecimalPlaces.
            DecimalPlaces = 8;
            ErrorOccured = false;
        }
        protected string DoubleToString(double value)
        {
            return DoubleToString(value, DecimalPlaces);

        }
        protected string DoubleToString(double value, int digits)
        {
            // Same formatting rule as NCCodeBuilderBase: magnitudes below 1e-8 become 0, and the
            // culture separator is replaced by ".".
            if (Math.Abs(value) < 0.00000001)
                value = 0;
            string formatStr = "{0:0.";
            for (int i = 0; i < digits; i++)
                formatStr += "0";
            formatStr += "}";
            string retVal = string.Format(formatStr, value);
            retVal = retVal.Replace(_decimalSeparator, ".");
            return retVal;
        }
    }
}
