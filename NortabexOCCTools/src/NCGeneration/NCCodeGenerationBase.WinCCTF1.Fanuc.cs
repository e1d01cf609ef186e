/*
 * Turns an NCCurveList into Fanuc-style NC program text, numbering blocks from N100 in steps of
 * 10. A single shared index walks the curves in a fixed order: rapid Safety moves, feed DiveIn
 * moves, at most one RadiusCorrection lead-in, the Profile run (optionally between G91 and G90),
 * then LiftUp/Safety retracts and M99. Each written curve gets NCLineIndex from its block number,
 * and ErrorOccured takes the formatter's error flag at the end. The DecimalPlaces override
 * rebuilds the formatter so that precision changes reach the output.
 */
using System;
using System.Text;
using Adaptor3d;
using GeomAbs;

namespace Nortabex.OCCTools.NCGeneration
{
    public class NCWorkpieceProfileFanuc : NCWorkpieceProfileBase
    {
        private NCFanuc _ncFanuc;
        private readonly bool _fromLeftToRight;

        public NCWorkpieceProfileFanuc(string programName, NCCurveList curves, bool fromLeftToRight, bool relativeProgram)
            : base(programName, curves, relativeProgram)
        {
            _ncFanuc = new NCFanuc(DecimalPlaces);
            _ncFanuc.XFactor *= 1.0;
            // Y coordinates are written at twice their value, and the DecimalPlaces setter carries
            // this factor over when it replaces the formatter.
            _ncFanuc.YFactor *= 2.0;
            this._fromLeftToRight = fromLeftToRight;
        }

        public override int DecimalPlaces
        {
            set
            {
                base.DecimalPlaces = value;
                // The formatter is rebuilt because it takes the decimal places only at
                // construction; the diameter factor is kept (1 while the base constructor runs).
                var yFactor = _ncFanuc != null ? _ncFanuc.YFactor : 1;
                _ncFanuc = new NCFanuc(DecimalPlaces);
                _ncFanuc.YFactor = yFactor;
            }
            get { return base.DecimalPlaces; }
        }

        public override string CreateNcCode()
        {
            ErrorOccured = false;

            var sb = new StringBuilder();

            var lineNumber = 100;
            // -1 means no feed has been written yet.
            var currentFeed = -1;
          
            var usingCorrection = false;

            sb.Append(_ncFanuc.FirstLastRow());
            sb.Append(_ncFanuc.ProgramName(ProgramName));

            string line;

            // Header
            line = "N"+lineNumber.ToString("f0")+" (-)" + _ncFanuc.FormatLineFeed;
            sb.Append(line);
            lineNumber += 10;

            sb.Append(_ncFanuc.G90(lineNumber));
            lineNumber += 10;

            var i = 0;
            // These loops index the list without a Count check, so the list must continue past its
            // leading Safety and DiveIn curves. Safety moves are always absolute rapids.
            for(; _curves[i].Type == NCCurveType.Safety; i++)
            {
                sb.Append(_ncFanuc.G00_ZX(lineNumber, _curves[i].Curve, false, "", true));
                _curves[i].NCLineIndex = GetNcLineIndex(lineNumber);
                lineNumber += 10;
            }

            for (; _curves[i].Type == NCCurveType.DiveIn; i++)
            {
                // Remembering the dive-in feed lets the first Profile line omit F when its feed is
                // the same.
                currentFeed = _curves[i].Feed;
                sb.Append(_ncFanuc.G01_ZX(lineNumber, _curves[i].Curve, false, currentFeed.ToString("f0"), "", true));
                _curves[i].NCLineIndex = GetNcLineIndex(lineNumber);
                lineNumber += 10;
            }

            // Only one RadiusCorrection curve is consumed: G41 for left-to-right cutting, G42
            // otherwise, written without a feed.
            if (_curves[i].Type == NCCurveType.RadiusCorrection)
            {
                usingCorrection = true;
                if (_fromLeftToRight)
                {
                    sb.Append(_ncFanuc.G01_ZX(lineNumber, _curves[i].Curve, false, "", "G41", true));
                }
                else
                {
                    sb.Append(_ncFanuc.G01_ZX(lineNumber, _curves[i].Curve, false, "", "G42", true));
                }
                
                _curves[i].NCLineIndex = GetNcLineIndex(lineNumber);
                lineNumber += 10;
                i++;
            }

            // Incremental mode wraps only the Profile curves, which are the only ones formatted
            // with RelativeProgram; G90 is restored before the retract moves.
            if (RelativeProgram == true)
            {
                sb.Append(_ncFanuc.G91(lineNumber));
                lineNumber += 10;
            }

            while (i < _curves.Count && _curves[i].Type == NCCurveType.Profile)
            {
                var curve = _curves[i];

                // newFeed is taken before currentFeed is overwritten. Example: feeds 200, -1, 200
                // give G01 with F200, then a G00, then F200 again, because the rapid set
                // currentFeed to -1.
                var newFeed = curve.Feed != currentFeed;
                currentFeed = curve.Feed;
                var strFeed = curve.Feed.ToString("f0");

                // Curves of any other type write nothing, but they still receive a line index and
                // advance the block number.
                switch(curve.Curve.GetCurveType())
                {

                    case GeomAbs_CurveType.GeomAbs_Line:
                        if (curve.Feed == -1)
                        {
                            sb.Append(_ncFanuc.G00_ZX(lineNumber, curve.Curve, RelativeProgram, "", true));
                        }
                        else
                        {
                            if (newFeed)
                            {
                                sb.Append(_ncFanuc.G01_ZX(lineNumber, curve.Curve, RelativeProgram, strFeed, "", true));
                            }
                            else
                            {
                                sb.Append(_ncFanuc.G01_ZX(lineNumber, curve.Curve, RelativeProgram));
                            }
                        }
                        break;

                    case GeomAbs_CurveType.GeomAbs_Circle:
                        if (newFeed)
                        {
                            sb.Append(_ncFanuc.G0203_ZX(lineNumber, curve.Curve, RelativeProgram, strFeed));
                        }
                        else
                        {
                            sb.Append(_ncFanuc.G0203_ZX(lineNumber, curve.Curve, RelativeProgram));
                        }
                        break;
                }

                curve.NCLineIndex = GetNcLineIndex(lineNumber);
                lineNumber += 10;
                i++;
            }

            if (RelativeProgram == true)
            {
                sb.Append(_ncFanuc.G90(lineNumber));
                lineNumber += 10;
            }


            // G40 cancels the compensation only when a G41/G42 block was written.
            if(usingCorrection)
            {
                sb.Append(_ncFanuc.G40(lineNumber));
                lineNumber += 10;
            }

            // Retracts are absolute rapids. Curves after the first one that is neither LiftUp nor
            // Safety are not written.
            while (i < _curves.Count && (_curves[i].Type == NCCurveType.LiftUp || _curves[i].Type == NCCurveType.Safety))
            {
                sb.Append(_ncFanuc.G00_ZX(lineNumber, _curves[i].Curve, false, "", true));
                _curves[i].NCLineIndex = GetNcLineIndex(lineNumber);
                lineNumber += 10;
                i++;
            }

            sb.Append(_ncFanuc.M99(lineNumber));
            sb.Append(_ncFanuc.FirstLastRow());

            ErrorOccured = _ncFanuc.Error;
            return sb.ToString();
        }
        /// <summary>
        /// Maps a block number to a line index: 100/10-10+2 = 2 for N100 and 3 for N110, so each
        /// step of 10 moves the index by one.
        /// </summary>
        private int GetNcLineIndex(int nr)
        {
            return nr/10-10+2;
        }
    }
}
