/*
 * Steps through a list of NCCurve items for non-generic enumeration, holding the list by reference
 * and a cursor that MoveNext advances and Current reads.
 */
using System;
using System.Collections.Generic;

namespace Nortabex.OCCTools.NCGeneration
{
  public class NCCurveListEnum : System.Collections.IEnumerator
  {
    public List<NCCurve> _NCCurves;
    /// <summary>
    /// -1 places the cursor before the first item, so the first MoveNext reaches 0; Reset returns
    /// it here.
    /// </summary>
    int position = -1;

    //constructor
    public NCCurveListEnum(List<NCCurve> list)
    {
      _NCCurves = list;
    }

    public bool MoveNext()
    {
      position++;
      return (position < _NCCurves.Count);
    }

    public void Reset()
    {
      position = -1;
    }

    object System.Collections.IEnumerator.Current
    {
      get
      {
        return Current;
      }
    }

    public NCCurve Current
    {
      get
      {
        try
        {
          return _NCCurves[position];
        }
        catch (IndexOutOfRangeException)
        {
          throw new InvalidOperationException();
        }
      }
    }
  }
}
