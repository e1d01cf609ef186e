/*
 * Turns an ordered curve list into a Heidenhain NC program: safety and dive-in rapids, an optional
 * radius-compensated approach, the profile, then an X and Z retract. The curves are read strictly
 * in that order with one shared index, and each curve that produces a block records its program
 * line through GetNcLineIndex. The formatter holds the decimal places, so the DecimalPlaces setter
 * rebuilds it. ErrorOccured is copied from the formatter once the text is complete.
 */
using GeomAbs;
using System;
using System.Text;

namespace Nortabex.OCCTools.NCGeneration
{
  public class NCProfileWheelHeidenhain : NCProfileWheelBase
  {
    private NCHeidenhain _ncHeidenhain;
    private bool _fromLeftToRight;

    public NCProfileWheelHeidenhain(string ProgramName, NCCurveList Curves, bool FromLeftToRight, bool RelativeProgram)
      : base(ProgramName, Curves, RelativeProgram)
    {
      _ncHeidenhain = new NCHeidenhain(this.DecimalPlaces);
      _fromLeftToRight = FromLeftToRight;
    }

    /// <summary>
    /// Die Anzahl der zu generierenden Nachkommastellen.
    /// </summary>
    public override int DecimalPlaces
    {
      get
      {
        return base.DecimalPlaces;
      }
      set
      {
        base.DecimalPlaces = value;
        // Only decimal places are carried into the new formatter, because this class sets no axis
        // factors on it.
        _ncHeidenhain = new NCHeidenhain(this.DecimalPlaces);
      }
    }


    public override string CreateNcCode()
    {
      ErrorOccured = false;
      StringBuilder sb = new StringBuilder();
      // Numbering starts at N10; the first block is written literally, so nr moves to 20 before
      // G90.
      int nr = 10;
      // Starting at -1 makes the first profile element count as a feed change, so its block
      // carries F unless its own feed is -1.
      int currentFeed = -1;
      bool changedFeed = false;
      bool correction = false;

      sb.Append(_ncHeidenhain.FirstRow(ProgramName, UnitInch));
      // This fixed block is tied to no curve, so it sets no NCLineIndex.
      sb.Append("N10 M120 LA10*\r\n");
      nr += 10;
      sb.Append(_ncHeidenhain.G90(nr));
      nr += 10;

      int i = 0;

      //safety:
      for (; _curves[i].Type == NCCurveType.Safety; i++)
      {

        sb.Append(_ncHeidenhain.G00_ZX(nr, _curves[i].Curve));
        _curves[i].NCLineIndex = GetNcLineIndex(nr);
        nr += 10;
      }

      //dive-in:
      for (; _curves[i].Type == NCCurveType.DiveIn; i++)
      {
        sb.Append(_ncHeidenhain.G00_ZX(nr, _curves[i].Curve));
        _curves[i].NCLineIndex = GetNcLineIndex(nr);
        nr += 10;
      }

      // At most one RadiusCorrection curve is taken, and the correction flag later decides whether
      // G40 is written.
      if (_curves[i].Type == NCCurveType.RadiusCorrection)
      {
        correction = true;
        if (_fromLeftToRight)
        {//Rechtslauf
          // Unlike Fanuc, compensation gets a block of its own, and the approach move follows in
          // the next block.
          sb.Append(_ncHeidenhain.G42(nr));
        }
        else
        {//Linkslauf
          sb.Append(_ncHeidenhain.G41(nr));
        }
        nr += 10;
        // The approach block comes before the optional G91, so it is always absolute.
        sb.Append(_ncHeidenhain.G00_ZX(nr, _curves[i].Curve));
        _curves[i].NCLineIndex = GetNcLineIndex(nr);
        nr += 10;
        i++;
      }

      if (RelativeProgram)
      {
        sb.Append(_ncHeidenhain.G91(nr));
        nr += 10;
      }

      //contour
      while ((i < _curves.Count) && (_curves[i].Type == NCCurveType.Profile))
      {
        NCCurve curve = _curves[i];
        changedFeed = currentFeed != curve.Feed;
        currentFeed = curve.Feed;

        // The feed is written with no decimals, and only on a change; otherwise the control keeps
        // the modal feed.
        string feedValue = curve.Feed.ToString("f0");
        switch (curve.Curve.GetCurveType())
        {
          case GeomAbs_CurveType.GeomAbs_Line:
            // Feed -1 gives a rapid, and currentFeed becomes -1, so with feeds 200, -1, 200 the
            // third block writes F200 again.
            if (curve.Feed == -1)
            {
              sb.Append(_ncHeidenhain.G00_ZX(nr, curve.Curve, RelativeProgram));
            }
            else if (changedFeed)
            {
              sb.Append(_ncHeidenhain.G01_ZX(nr, curve.Curve, RelativeProgram, feedValue));
            }
            else
            {
              sb.Append(_ncHeidenhain.G01_ZX(nr, curve.Curve, RelativeProgram));
            }
            break;
          case GeomAbs_CurveType.GeomAbs_Circle:
            if (changedFeed)
            {
              sb.Append(_ncHeidenhain.G0203_ZX(nr, curve.Curve, RelativeProgram, feedValue));
            }
            else
            {
              sb.Append(_ncHeidenhain.G0203_ZX(nr, curve.Curve, RelativeProgram));
            }
            break;
          case GeomAbs_CurveType.GeomAbs_BSplineCurve:
            // Splines have to be turned into lines or arcs before this call.
            throw new NotSupportedException();
        }
        _curves[i].NCLineIndex = GetNcLineIndex(nr);
        nr += 10;
        i++;
      }

      // Absolute mode returns before G40 and the retract, matching the approach.
      if (RelativeProgram)
      {
        sb.Append(_ncHeidenhain.G90(nr));
        nr += 10;
      }

      if (correction)
      {
        sb.Append(_ncHeidenhain.G40(nr));
        nr += 10;
      }

      //blind discharge:
      if (i < _curves.Count)
      {
        // The first curve after the profile supplies the X retract, and the next one, if present,
        // supplies the Z retract.
        sb.Append(_ncHeidenhain.G00_X(nr, _curves[i].Curve));
        _curves[i].NCLineIndex = GetNcLineIndex(nr);
        // Despite the name, this is true when a next curve exists; only then does that curve take
        // the Z block's line index.
        bool IndexOutOfRange = (i + 1) < _curves.Count;
        // With three curves left from i = 5 to 7, i moves to 6; at the last curve i stays and the
        // Z block reuses it.
        i = ((i + 1) < _curves.Count ? i + 1 : i);
        nr += 10;
        sb.Append(_ncHeidenhain.G00_Z(nr, _curves[i].Curve));
        if (IndexOutOfRange)
        {
          _curves[i].NCLineIndex = GetNcLineIndex(nr);
        }
      }

      // When no curve follows the profile, no retract blocks are written before the last row.
      sb.Append(_ncHeidenhain.LastRow(ProgramName, UnitInch));
      ErrorOccured = _ncHeidenhain.Error;
      return sb.ToString();
    }

    private int GetNcLineIndex(int nr)
    {
      // Line index equals block number / 10, e.g. N30 gives 3.
      return ((nr / 10));
    }
  }
}
