/*
 * Turns an ordered list of NC curves into a Heidenhain text program, one block per curve, with
 * block numbers in steps of 10. CreateNcCode walks the list in fixed phases: rapid safety moves,
 * feed dive-in moves, an optional radius-corrected approach, the profile, then rapid lift-up and
 * safety moves. It expects the curves to be grouped in that order. It writes each curve's block
 * number divided by 10 back into that curve's NCLineIndex. NCHeidenhain formats every block and is
 * rebuilt whenever DecimalPlaces changes, keeping its Y factor.
 */
using System;
using System.Linq;
using System.Text;
using Nortabex.ToolCollection.TCMath;
using Nortabex.OCCTools.Collections;

namespace Nortabex.OCCTools.NCGeneration
{
    public class NCWorkpieceProfileHeidenhain : NCWorkpieceProfileBase
    {
        private NCHeidenhain _ncHeidenhain; //Heidenhain-Objekt für die Code-Erzeugung
        private readonly bool _fromLeftToRight;
        private readonly bool _addActiveBAxisCode;

        public NCWorkpieceProfileHeidenhain(string programName, NCCurveList curves, bool diameterProgram, 
            bool fromLeftToRight, bool relativeProgram, bool addActiveBAxisCode)
            : base(programName, curves, relativeProgram)
        {
            _ncHeidenhain = new NCHeidenhain(DecimalPlaces);
            // Factor 2 for diameter programs and 1 otherwise; the DecimalPlaces setter carries it
            // over when it rebuilds the formatter.
            _ncHeidenhain.YFactor = diameterProgram ? 2 : 1;
            _fromLeftToRight = fromLeftToRight;
            _addActiveBAxisCode = addActiveBAxisCode;
        }

        public override int DecimalPlaces 
        {
            get { return base.DecimalPlaces; }
            set
            {
                base.DecimalPlaces = value;
                // Falls back to 1 when no formatter exists yet. The new formatter is then built
                // with the updated decimal places.
                var yFactor = _ncHeidenhain != null ? _ncHeidenhain.YFactor : 1;
                _ncHeidenhain = new NCHeidenhain(DecimalPlaces);
                _ncHeidenhain.YFactor = yFactor;
            }
        }

        public override string CreateNcCode()
        {
            // Reset here and taken from the formatter's Error flag at the end, so it reflects only
            // this run.
            ErrorOccured = false;
            StringBuilder strB = new StringBuilder();
            // The fixed N10 block below uses this first value, so the next generated block is N20.
            int lineNr = 10;
            // -1 means no feed has been written yet. A profile line with Feed -1 also sets it, so
            // the next feed move repeats its F word.
            int currentFeed = -1;
            bool feedChanged = false;
            bool isFeedProfile = false;

            strB.Append(_ncHeidenhain.FirstRow(ProgramName, UnitInch));

            //Eingabe Workpieceprofil
            strB.Append("N10 M120 LA10*\r\n");
            lineNr += 10;

            if (_addActiveBAxisCode)
            {
                strB.Append("N" + lineNr.ToString("F0") + " M145" + _ncHeidenhain.FormatLineFeed);
                lineNr += 10;
                strB.Append("N" + lineNr.ToString("F0") + " M128" + _ncHeidenhain.FormatLineFeed);
                lineNr += 10;
            }

            //AbsMode:
            strB.Append(_ncHeidenhain.G90(lineNr));
            lineNr += 10;

            int curvenr = 0;
            // Consumes the leading Safety curves as absolute rapid moves. The phases after it rely
            // on the grouping Safety, DiveIn, RadiusCorrection, Profile, then LiftUp or Safety.
            while (_curves[curvenr].Type == NCCurveType.Safety) //Fahre im Eilgang auf die Safetyposition
            {
                strB.Append(_ncHeidenhain.G00_ZX(lineNr, _curves[curvenr].Curve, false, "", true));
                _curves[curvenr].NCLineIndex = GetNcLineIndex(lineNr);
                lineNr += 10;
                curvenr++;
            }

            //Dive In:
            while (_curves[curvenr].Type == NCCurveType.DiveIn)
            {
                // The dive-in feed is remembered, so a first profile curve with the same feed is
                // written without repeating it.
                currentFeed = _curves[curvenr].Feed;
                strB.Append(_ncHeidenhain.G01_ZX(lineNr, _curves[curvenr].Curve, false, currentFeed.ToString("f0"), "", true));
                _curves[curvenr].NCLineIndex = GetNcLineIndex(lineNr);
                lineNr += 10;
                curvenr++;
            }

            bool hasRadiusCorrections = false;
            // Only one radius-correction curve is taken. G41 or G42 follows the cutting direction,
            // and the approach move is written absolutely, before any switch to relative mode.
            if(_curves[curvenr].Type == NCCurveType.RadiusCorrection)
            {
                hasRadiusCorrections = true;

                //Anfahren Workpieceprofil
                if (_fromLeftToRight)
                {
                    strB.Append(_ncHeidenhain.G41(lineNr));
                }
                else
                {
                    strB.Append(_ncHeidenhain.G42(lineNr));
                }
                lineNr += 10;
                strB.Append(_ncHeidenhain.G01_ZX(lineNr, _curves[curvenr].Curve, false));
                _curves[curvenr].NCLineIndex = GetNcLineIndex(lineNr);
                lineNr += 10;
                curvenr++;
            }

            if (RelativeProgram)
            {
                strB.Append(_ncHeidenhain.G91(lineNr));
                lineNr += 10;
            }

            while (curvenr < _curves.Count && _curves[curvenr].Type == NCCurveType.Profile)
            {
                NCCurve currentCurve = _curves[curvenr];
                // Example with lines fed 200, 200, -1, 200: G01 with F200, G01 without feed, G00,
                // then G01 with F200 again, because the rapid move set currentFeed to -1.
                feedChanged = currentFeed != currentCurve.Feed;
                currentFeed = currentCurve.Feed;
                string currentFeedString = currentCurve.Feed.ToString("f0");
                // Lines and circles produce output and a B-spline throws. Any other curve type
                // writes nothing but still uses up a block number.
                switch (currentCurve.Curve.GetCurveType())
                {
                    case GeomAbs.GeomAbs_CurveType.GeomAbs_Line:
                        {
                            if (currentCurve.Feed == -1)
                            {
                                strB.Append(_ncHeidenhain.G00_ZX(lineNr, currentCurve.Curve, RelativeProgram, "", true));
                            }
                            else if (feedChanged)
                            {
                                strB.Append(_ncHeidenhain.G01_ZX(lineNr, currentCurve.Curve, RelativeProgram, currentFeedString, "", true));
                            }
                            else
                            {
                                strB.Append(_ncHeidenhain.G01_ZX(lineNr, currentCurve.Curve, RelativeProgram));
                            }
                            break;
                        }
                    case GeomAbs.GeomAbs_CurveType.GeomAbs_Circle:
                        {
                            if (feedChanged)
                            {
                                strB.Append(_ncHeidenhain.G0203_ZX(lineNr, currentCurve.Curve, RelativeProgram, currentFeedString));
                            }
                            else
                            {
                                strB.Append(_ncHeidenhain.G0203_ZX(lineNr, currentCurve.Curve, RelativeProgram));
                            }
                            break;
                        }
                    case GeomAbs.GeomAbs_CurveType.GeomAbs_BSplineCurve:
                        {
                            throw new NotImplementedException();
                        }
                    default:
                        break;
                }

                // Example: block 70 gives index 7.
                _curves[curvenr].NCLineIndex = GetNcLineIndex(lineNr);

                lineNr += 10;
                curvenr++;
            }

            // Returns to absolute mode before G40 and the exit moves, which are written with
            // absolute coordinates.
            if (RelativeProgram)
            {
                strB.Append(_ncHeidenhain.G90(lineNr));
                lineNr += 10;
            }

            // Correction is cancelled only if it was switched on above.
            if (hasRadiusCorrections)
            {
                strB.Append(_ncHeidenhain.G40(lineNr));
                lineNr += 10;
            }

            while (curvenr < _curves.Count
                && (_curves[curvenr].Type == NCCurveType.LiftUp
                || _curves[curvenr].Type == NCCurveType.Safety))
            {
                strB.Append(_ncHeidenhain.G00_ZX(lineNr, _curves[curvenr].Curve, false, "", true));
                _curves[curvenr].NCLineIndex = GetNcLineIndex(lineNr);
                lineNr += 10;
                curvenr++;
            }

            if (_addActiveBAxisCode)
            {
                strB.Append("N" + lineNr.ToString("F0") + " M129" + _ncHeidenhain.FormatLineFeed);
                lineNr += 10;
                strB.Append("N" + lineNr.ToString("F0") + " M144" + _ncHeidenhain.FormatLineFeed);
                lineNr += 10;
            }

            strB.Append(_ncHeidenhain.LastRow(ProgramName, UnitInch));

            ErrorOccured = _ncHeidenhain.Error;
            return strB.ToString();
        }

        /// <summary>
        /// Integer division is exact because every block number is a multiple of 10.
        /// </summary>
        private int GetNcLineIndex(int nr)
        {
            return nr / 10;
        }

    }
}
