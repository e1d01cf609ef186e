/*
 * Turns a curve list into the text of a Fanuc-style profile wheel program. CreateNcCode appends a
 * header, rapid moves for leading safety and dive-in curves, an optional radius-compensation
 * approach, feed moves for the profile curves, and a retract before M99. Each block is numbered
 * from 100 in steps of 10, and its curve gets an NCLineIndex derived from that number. Coordinate
 * text comes from an NCFanuc formatter whose axis factors the constructor sets and DecimalPlaces
 * keeps when it rebuilds it.
 */
using Adaptor3d;
using GeomAbs;
using System;
using System.Text;

namespace Nortabex.OCCTools.NCGeneration
{
  public class NCProfileWheelFanuc : NCProfileWheelBase
  {
    private NCFanuc _ncFanuc;
    private bool _fromLeftToRight;
    private bool _leftEdge;

    public NCProfileWheelFanuc(string programName, NCCurveList curves, bool fromLeftToRight, bool relativeProgram, bool leftEdge)
      : base(programName, curves, relativeProgram)
    {
      _ncFanuc = new NCFanuc(this.DecimalPlaces);
      _ncFanuc.XFactor = _ncFanuc.XFactor * -1;
      _ncFanuc.YFactor = _ncFanuc.YFactor * -2;
      _fromLeftToRight = fromLeftToRight;
      _leftEdge = leftEdge;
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
        // Rebuilding the formatter keeps the axis factors; while the base constructor runs the
        // field is still null and the constructor sets them afterwards.
        var ncFanuc = new NCFanuc(this.DecimalPlaces);
        if (_ncFanuc != null) { ncFanuc.XFactor = _ncFanuc.XFactor; ncFanuc.YFactor = _ncFanuc.YFactor; }
        _ncFanuc = ncFanuc;
      }
    }


    public override string CreateNcCode()
    {
      ErrorOccured = false;
      StringBuilder sb = new StringBuilder();
      // Numbering begins at 100 with a step of 10; GetNcLineIndex assumes both values.
      int nr = 100;
      int currentFeed = -1;
      bool changedFeed = false;
      bool correction = false;

      sb.Append(_ncFanuc.FirstLastRow());
      sb.Append(_ncFanuc.ProgramName(ProgramName));

      sb.Append("N" + nr.ToString("f0") + " (-)" + _ncFanuc.FormatLineFeed);
      nr += 10;

      sb.Append(_ncFanuc.G90(nr));
      nr += 10;

      // One index runs through all phases in order; the safety and dive-in loops have no bound
      // check, so a curve of another type must follow them.
      int i = 0;

      //safety:
      for (; _curves[i].Type == NCCurveType.Safety; i++)
      {
        sb.Append(_ncFanuc.G00_ZX(nr, _curves[i].Curve));
        _curves[i].NCLineIndex = GetNcLineIndex(nr);
        nr += 10;
      }

      //dive-in:
      for (; _curves[i].Type == NCCurveType.DiveIn; i++)
      {
        sb.Append(_ncFanuc.G00_ZX(nr, _curves[i].Curve));
        _curves[i].NCLineIndex = GetNcLineIndex(nr);
        nr += 10;
      }

      // Only one radius-correction curve is consumed; its side, G42 or G41, follows the travel
      // direction and is cancelled by G40 after the profile.
      if (_curves[i].Type == NCCurveType.RadiusCorrection)
      {
        correction = true;
        if (_fromLeftToRight)
        {//Rechtslauf
          sb.Append(_ncFanuc.G00_ZX(nr, _curves[i].Curve, false, "G42"));
        }
        else
        {//Linkslauf
          sb.Append(_ncFanuc.G00_ZX(nr, _curves[i].Curve, false, "G41"));
        }
        _curves[i].NCLineIndex = GetNcLineIndex(nr);
        nr += 10;
        i++;
      }

      if (RelativeProgram)
      {
        sb.Append(_ncFanuc.G91(nr));
        nr += 10;
      }


      //contour
      bool movementCommand = true;

      for (; (i < _curves.Count) && (_curves[i].Type == NCCurveType.Profile); i++)
      {
        string feedValue;
        if (movementCommand)
        {
          feedValue = "#136";
        }
        else
        {
          feedValue = _curves[i].Feed.ToString("f0");
        }

        NCCurve curve = _curves[i];
        // currentFeed starts at -1, so the first curve with a real feed always carries a feed
        // word; for feeds 500, 500, 300 the first and third blocks get #136 and 300.
        changedFeed = currentFeed != curve.Feed;
        currentFeed = curve.Feed;

        switch (curve.Curve.GetCurveType())
        {
          case GeomAbs_CurveType.GeomAbs_Line:

            if (curve.Feed == -1)
            {
              sb.Append(_ncFanuc.G00_ZX(nr, curve.Curve, RelativeProgram));
            }
            else
            {
              if (changedFeed)
              {
                sb.Append(_ncFanuc.G01_ZX(nr, curve.Curve, RelativeProgram, feedValue));
                movementCommand = false;
              }
              else
              {
                sb.Append(_ncFanuc.G01_ZX(nr, curve.Curve, RelativeProgram));
              }
            }
            break;
          case GeomAbs_CurveType.GeomAbs_Circle:

            if (changedFeed)
            {
              sb.Append(_ncFanuc.G0203_ZX(nr, curve.Curve, RelativeProgram, feedValue));
              movementCommand = false;
            }
            else
            {
              sb.Append(_ncFanuc.G0203_ZX(nr, curve.Curve, RelativeProgram));
            }
            break;
          // Splines stop generation; any other curve type writes nothing but still takes a block
          // number and line index.
          case GeomAbs_CurveType.GeomAbs_BSplineCurve:
            throw new NotSupportedException();
        }
        _curves[i].NCLineIndex = GetNcLineIndex(nr);
        nr += 10;
      }

      if (RelativeProgram)
      {
        sb.Append(_ncFanuc.G90(nr));
        nr += 10;
      }

      if (correction)
      {
        sb.Append(_ncFanuc.G40(nr));
        nr += 10;
      }

      //blind discharge:
      sb.Append("N" + nr + " G00 X[#140*2]" + _ncFanuc.FormatLineFeed);
      // The retract just written is tied to the curve after the profile, when present; i++ then
      // ties the Z retract to the next one.
      if (i < _curves.Count)
      {
        _curves[i].NCLineIndex = GetNcLineIndex(nr);
      }

      i++;
      nr += 10;
      // The Z retract goes to +#141 for the left edge and to -#142 for the right.
      if (_leftEdge) // linksseitig
      {
        sb.Append("N" + nr + " G00 Z#141" + _ncFanuc.FormatLineFeed);
        if (i < _curves.Count)
        {
          _curves[i].NCLineIndex = GetNcLineIndex(nr);
        }
      }
      else //rechtsseitig
      {
        sb.Append("N" + nr + " G00 Z-#142" + _ncFanuc.FormatLineFeed);
        if (i < _curves.Count)
        {
          _curves[i].NCLineIndex = GetNcLineIndex(nr);
        }
      }
      nr += 10;

      sb.Append(_ncFanuc.M99(nr));
      sb.Append(_ncFanuc.FirstLastRow());
      // Formatter errors from any call above surface only here, once the whole text is built.
      ErrorOccured = _ncFanuc.Error;
      return sb.ToString();
    }

    /// <summary>
    /// Reverses the numbering: block 100 gives (10 - 10) + 2 = 2 and block 110 gives 3.
    /// </summary>
    private int GetNcLineIndex(int nr)
    {
      return (((nr / 10) - 10) + 2);
    }
  }
}
