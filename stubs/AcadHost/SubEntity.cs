// Stand-in for an AutoCAD sub-entity: OnModified tells the drawing that it was changed.
using AutoCAD;

namespace AcadHost
{
    class SubEntity : AcadSubEntity, AcadSubDMeshFace, AcadSubDMeshVertex, AcadSubEntSolidEdge, AcadSubEntSolidFace, AcadSubEntSolidNode, AcadSubEntSolidVertex
    {
        readonly Drawing drawing;
        internal IAcadSubEntity Wrapper;

        internal SubEntity(Drawing drawing) => this.drawing = drawing;

        public void OnModified() => drawing.Modified.Add(Wrapper);
    }
}
