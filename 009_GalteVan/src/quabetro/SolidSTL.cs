/*
 * Builds a named solid as a list of facets. addFacet appends an empty facet, and addVertex adds a
 * vertex to the facet added most recently.
 */
using System.Collections.Generic; 

namespace GalteVan.quabetro {
    public class SolidSTL {   
        private string nome;   
        private List<FacetSTL> facets;   
        public SolidSTL() {   
            facets = new List<FacetSTL>();   
        }   
        public string Nome {   
            get { return nome; }
            set { nome = value; }
        }   
        public List<FacetSTL> Facets {   
            get { return facets; }
            set { facets = value; }
        }   
        public void addFacet() {   
            FacetSTL facet = new FacetSTL();   
            facets.Add(facet);   
        }   
        /// <summary>
        /// addFacet must be called first; with no facets the index is -1 and the list throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public void addVertex(float x, float y, float z) {   
            facets[facets.Count - 1].Vertices.Add(new VertexSTL(x, y, z));   

        }   

    }
}
