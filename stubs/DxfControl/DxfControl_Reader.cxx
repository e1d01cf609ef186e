// Stand-in for the DXF reader of the commercial OCC DXF add-on (see DxfControl_Reader.hxx).
// A DXF file is a sequence of line pairs: group code, value. Only the ENTITIES section is read.
#include <DxfControl_Reader.hxx>

#include <BRepBuilderAPI_MakeEdge.hxx>
#include <TopoDS_Edge.hxx>
#include <gp_Ax2.hxx>
#include <gp_Circ.hxx>
#include <gp_Dir.hxx>
#include <gp_Pnt.hxx>

#include <cmath>
#include <cstdlib>
#include <fstream>
#include <map>
#include <string>
#include <vector>

namespace
{
  struct Entity
  {
    std::string type;
    std::map<int, double> val;   // last value of each numeric group code
    std::vector<gp_Pnt> pts;     // LWPOLYLINE vertices (10/20) with elevation 38
    std::vector<double> bulges;  // LWPOLYLINE bulge (42) of the segment starting at each vertex
  };

  double Get(const Entity& e, int code, double def = 0.0)
  {
    std::map<int, double>::const_iterator it = e.val.find(code);
    return it == e.val.end() ? def : it->second;
  }

  void AddEdge(TopTools_SequenceOfShape& edges, const BRepBuilderAPI_MakeEdge& mk)
  {
    if (mk.IsDone()) edges.Append(mk.Edge());
  }

  // Segment P1-P2 of a polyline; bulge = tan(included angle / 4), positive for a CCW arc.
  void AddSegment(TopTools_SequenceOfShape& edges, const gp_Pnt& P1, const gp_Pnt& P2, double bulge)
  {
    if (std::fabs(bulge) < 1e-12) { AddEdge(edges, BRepBuilderAPI_MakeEdge(P1, P2)); return; }
    double c = P1.Distance(P2);
    if (c < 1e-12) return;
    double theta = 4.0 * std::atan(std::fabs(bulge));
    double r = c / (2.0 * std::sin(theta / 2.0));
    double h = r - std::fabs(bulge) * c / 2.0;             // signed distance chord midpoint -> centre
    double side = bulge > 0 ? 1.0 : -1.0;
    double ux = (P2.X() - P1.X()) / c, uy = (P2.Y() - P1.Y()) / c;
    gp_Pnt C((P1.X() + P2.X()) / 2.0 - side * uy * h, (P1.Y() + P2.Y()) / 2.0 + side * ux * h, P1.Z());
    gp_Circ circ(gp_Ax2(C, gp_Dir(0, 0, side)), r);      // normal -Z turns a CW arc into a CCW one
    AddEdge(edges, BRepBuilderAPI_MakeEdge(circ, P1, P2));
  }

  void MakeEdges(const Entity& e, TopTools_SequenceOfShape& edges)
  {
    if (e.type == "LINE")
      AddEdge(edges, BRepBuilderAPI_MakeEdge(gp_Pnt(Get(e, 10), Get(e, 20), Get(e, 30)),
                                             gp_Pnt(Get(e, 11), Get(e, 21), Get(e, 31))));
    else if (e.type == "CIRCLE" || e.type == "ARC")
    {
      gp_Circ circ(gp_Ax2(gp_Pnt(Get(e, 10), Get(e, 20), Get(e, 30)), gp_Dir(0, 0, 1)), Get(e, 40));
      if (e.type == "CIRCLE") { AddEdge(edges, BRepBuilderAPI_MakeEdge(circ)); return; }
      double a1 = Get(e, 50) * M_PI / 180.0, a2 = Get(e, 51) * M_PI / 180.0;
      if (a2 <= a1) a2 += 2.0 * M_PI;
      AddEdge(edges, BRepBuilderAPI_MakeEdge(circ, a1, a2));
    }
    else if (e.type == "LWPOLYLINE")
    {
      size_t n = e.pts.size();
      size_t nseg = ((int) Get(e, 70) & 1) && n > 2 ? n : n - 1;
      for (size_t i = 0; n > 1 && i < nseg; i++)
        AddSegment(edges, e.pts[i], e.pts[(i + 1) % n], e.bulges[i]);
    }
  }
}

DxfControl_Reader::DxfControl_Reader() {}

DxfControl_Reader::DxfControl_Reader(const Handle(XSControl_WorkSession)& WS, const Standard_Boolean scratch)
: XSControl_Reader(WS, scratch) {}

IFSelect_ReturnStatus DxfControl_Reader::ReadFile(const Standard_CString filename)
{
  myEdges.Clear();
  std::ifstream in(filename);
  if (!in) return IFSelect_RetError;
  std::string code, value, section;
  Entity e;
  bool nextIsName = false;
  while (std::getline(in, code) && std::getline(in, value))
  {
    std::string::size_type b = value.find_first_not_of(" \t\r"), e2 = value.find_last_not_of(" \t\r");
    value = b == std::string::npos ? std::string() : value.substr(b, e2 + 1 - b);
    int c = std::atoi(code.c_str());
    if (c == 0)
    {
      if (section == "ENTITIES") MakeEdges(e, myEdges);
      e = Entity();
      e.type = value;
      nextIsName = value == "SECTION";
      if (value == "ENDSEC") { if (section == "ENTITIES") break; section.clear(); }
    }
    else if (c == 2 && nextIsName) { section = value; nextIsName = false; }
    else if (section == "ENTITIES")
    {
      double v = std::atof(value.c_str());
      if (e.type == "LWPOLYLINE" && c == 10) { e.pts.push_back(gp_Pnt(v, 0, Get(e, 38))); e.bulges.push_back(0); }
      else if (e.type == "LWPOLYLINE" && c == 20 && !e.pts.empty()) e.pts.back().SetY(v);
      else if (e.type == "LWPOLYLINE" && c == 42 && !e.bulges.empty()) e.bulges.back() = v;
      else e.val[c] = v;
    }
  }
  return myEdges.IsEmpty() ? IFSelect_RetVoid : IFSelect_RetDone;
}

Standard_Integer DxfControl_Reader::NbRootsForTransfer()
{
  return myEdges.Length();
}

Standard_Integer DxfControl_Reader::ComputeRoots(const Standard_Boolean)
{
  return myEdges.Length();
}

Standard_Integer DxfControl_Reader::TransferRoots()
{
  ClearShapes();
  for (Standard_Integer i = 1; i <= myEdges.Length(); i++) Shapes().Append(myEdges.Value(i));
  return myEdges.Length();
}
