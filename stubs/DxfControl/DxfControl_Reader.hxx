// Stand-in for the DXF reader of the commercial OCC DXF add-on (not open source, not available):
// own code, written from what its callers use. Reads LINE, ARC, CIRCLE and LWPOLYLINE entities
// of an ASCII DXF into edges in the XY plane.
#ifndef _DxfControl_Reader_HeaderFile
#define _DxfControl_Reader_HeaderFile

#include <XSControl_Reader.hxx>
#include <TopTools_SequenceOfShape.hxx>

class DxfControl_Reader : public XSControl_Reader
{
public:
  DxfControl_Reader();
  DxfControl_Reader(const Handle(XSControl_WorkSession)& WS, const Standard_Boolean scratch = Standard_True);

  //! Parses the ENTITIES section; RetError if the file cannot be opened, RetVoid if it holds
  //! no supported entity. Hides the non-virtual XSControl_Reader::ReadFile.
  IFSelect_ReturnStatus ReadFile(const Standard_CString filename);

  //! Number of edges read by ReadFile.
  virtual Standard_Integer NbRootsForTransfer();
  Standard_Integer ComputeRoots(const Standard_Boolean force = Standard_False);

  //! Replaces the shapes of the reader (XSControl_Reader::Shape(i), 1-based) by the edges read
  //! and returns their number. Hides the non-virtual XSControl_Reader::TransferRoots.
  Standard_Integer TransferRoots();

private:
  TopTools_SequenceOfShape myEdges;
};

#endif
