using System.Collections.Generic;

namespace GalteVan.quabetro
{
    /// <summary>A facet (triangle) of an STL solid: its normal and its vertices.</summary>
    public class FacetSTL
    {
        public VertexSTL Normal { get; set; } = new VertexSTL(0, 0, 0);
        public List<VertexSTL> Vertices { get; set; } = new List<VertexSTL>();
    }

    public class VertexSTL
    {
        public VertexSTL(float x, float y, float z) { X = x; Y = y; Z = z; }
        public float X { get; set; }
        public float Y { get; set; }
        public float Z { get; set; }
    }
}
