using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Xml.Serialization;

namespace GalteVan
{
    /// <summary>
    /// One drawing of the editor or of a report page (line, text, image, stamp...). Stored inside .rel files
    /// (BinaryFormatter), in their .rel.xml copy and on the clipboard.
    /// </summary>
    [Serializable]
    public class Desenho
    {
        public int Id { get; set; }
        public TipoDesenho Tipo { get; set; }
        public string Texto { get; set; }
        public int X { get; set; }
        public int Y { get; set; }
        public int X2 { get; set; }
        public int Y2 { get; set; }
        public int CorteX { get; set; }
        public int CorteY { get; set; }
        public int CorteX2 { get; set; }
        public int CorteY2 { get; set; }
        public bool Cortar { get; set; }
        public double Giro { get; set; }
        public List<Point> Pontos { get; set; } = new List<Point>();
        public bool Sombra { get; set; }
        public int Cor { get; set; } = Color.Red.ToArgb();
        public int Espessura { get; set; } = 2;
        public float TamanhoFonte { get; set; } = 8;
        public string Fonte { get; set; } = "Arial";
        public bool Negrito { get; set; }
        public bool Sublinhado { get; set; }
        public bool Italico { get; set; }
        public string Tag { get; set; }
        public string Estilo { get; set; }
        public string EstiloImagem { get; set; }
        public bool EspelharHorizontal { get; set; }
        public bool EspelharVertical { get; set; }
        public double Ampliacao { get; set; }
        public double Reducao { get; set; }
        public bool SharpenImpressao { get; set; }
        public double RaioSharpen { get; set; }
        public double QtdSharpen { get; set; }
        public bool BrilhoContrasteImpressao { get; set; }
        public double Brilho { get; set; } = 1;
        public double Contraste { get; set; } = 1;
        public double Gama { get; set; } = 1;
        public string Grupo { get; set; }
        public string GrupoVisivel { get; set; }

        private List<Desenho> subs = new List<Desenho>();

        public float GetBrilho() { return (float)Brilho; }
        public float GetContraste() { return (float)Contraste; }
        public float GetGama() { return (float)Gama; }

        public Rectangle getRect()
        {
            return Rectangle.FromLTRB(Math.Min(X, X2), Math.Min(Y, Y2), Math.Max(X, X2), Math.Max(Y, Y2));
        }

        /// <summary>The drawings of a sub-report (never null).</summary>
        public List<Desenho> getSubs()
        {
            if (subs == null) subs = new List<Desenho>();
            return subs;
        }

        public void setSubs(List<Desenho> lista)
        {
            getSubs();
            if (lista == subs) return;
            subs.Clear();
            if (lista != null) subs.AddRange(lista.Select(d => d.clone(true)));
        }

        /// <summary>A copy with its own point list; with comSubs the sub-report drawings are copied too, else it has none.</summary>
        public Desenho clone(bool comSubs)
        {
            Desenho d = (Desenho)MemberwiseClone();
            d.Pontos = Pontos == null ? null : new List<Point>(Pontos);
            d.subs = new List<Desenho>();
            if (comSubs && subs != null)
                d.subs.AddRange(subs.Select(s => s.clone(true)));
            return d;
        }

        /// <summary>True when every stored value and point equals the other drawing's.</summary>
        public bool Igual(Desenho o)
        {
            if (o == null) return false;
            foreach (var p in typeof(Desenho).GetProperties())
                if (p.PropertyType != typeof(List<Point>) && !Equals(p.GetValue(this), p.GetValue(o)))
                    return false;
            var a = Pontos ?? new List<Point>();
            var b = o.Pontos ?? new List<Point>();
            return a.SequenceEqual(b) && getSubs().Count == o.getSubs().Count;
        }

        /// <summary>True for tools drawn from a start point to an end point; false for the freehand ones that add a drawing per mouse move.</summary>
        public bool PontoInicialFinal()
        {
            return Tipo != TipoDesenho.pincel && Tipo != TipoDesenho.pontoAnatomico && Tipo != TipoDesenho.selecionar && Tipo != TipoDesenho.nenhum;
        }

        public bool IsSeta()
        {
            return Tipo == TipoDesenho.seta || Tipo == TipoDesenho.seta3pontos;
        }

        /// <summary>Names of the editor's tools (the lower-case spelling of each).</summary>
        public static List<string> strFerramentas()
        {
            return Enum.GetValues(typeof(TipoDesenho)).Cast<TipoDesenho>().Distinct()
                .Where(t => t != TipoDesenho.nenhum).Select(t => nome(t)).ToList();
        }

        public static TipoDesenho getFerramenta(string ferramenta)
        {
            TipoDesenho t;
            return Enum.TryParse(ferramenta ?? "", true, out t) ? t : TipoDesenho.nenhum;
        }

        static string nome(TipoDesenho t)
        {
            return Enum.GetNames(typeof(TipoDesenho)).First(n => (TipoDesenho)Enum.Parse(typeof(TipoDesenho), n) == t);
        }
    }
}
