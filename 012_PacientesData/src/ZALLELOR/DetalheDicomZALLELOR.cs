/*
 * Keeps a list of DetalheDicom entries stored in one file, with the most recent at the front. The
 * constructor loads the file, and each change through addRecentes, remover or Add rewrites the
 * whole list to the same file with the base Salvar.
 */
using GalteVan;
using System;
using System.Collections.Generic;
using System.Linq;
using PacientesData.quabetro;

namespace PacientesData.ZALLELOR
{
    [Serializable]
    public class DetalheDicomZALLELOR : PSTE
    {
        /// <summary>
        /// Carregar sets this to null when the file does not hold a list. The constructor replaces
        /// null with an empty list, but a later Carregar or the Lista setter can set it to null
        /// again.
        /// </summary>
        private List<DetalheDicom> lista;
        string _arq;

        public DetalheDicomZALLELOR(string arquivo)
        {
            Carregar(arquivo);
            if (lista == null)
            {
                lista = new List<DetalheDicom>();
            }
        }

        public List<DetalheDicom> Lista
        {
            get { return lista; }
            set { lista = value; }
        }

        /// <summary>
        /// A null atd or an empty folder returns without saving. An entry with the same folder and
        /// attendance ID is moved to the front, and its Ruido and ModoAbertura are not updated.
        /// Otherwise a new entry built from atd is inserted at the front.
        /// </summary>
        public void addRecentes(string pasta,Atendimento atd,int ruidoPac,int ModoAbertura)
        {
            if (atd == null || pasta=="")
                return;
            var l = lista.Where(p => p.Pasta == pasta && p.IdAtendimento == atd.ID);
            if (l.Count() != 0)
            {
                DetalheDicom de = l.First();

                lista.Remove(de);
                lista.Insert(0, de);
              
            }
            else
            {
                DetalheDicom det = new DetalheDicom();
                det.IdAtendimento = atd.ID;
                det.NomePaciente = atd.Paciente.NOME ?? "";
                det.Pasta = pasta;
                det.Ruido = ruidoPac;
                det.ModoAbertura = ModoAbertura;
                lista.Insert(0, det);
            }
            Salvar();
        }

        public void remover(DetalheDicom det)
        {
            Lista.Remove(det);
            Salvar();
        }

        /// <summary>
        /// Appends at the end instead of the front, then saves.
        /// </summary>
        public void Add(DetalheDicom det)
        {
            lista.Add(det);
            Salvar();
        }


        public List<DetalheDicom> Carregar(string arquivo)
        {
            _arq = arquivo;
            // "as" gives null instead of throwing when the loaded object is not a
            // List<DetalheDicom>.
            lista = base.Carregar(arquivo, 1) as List<DetalheDicom>;
            return lista;
        }

        public void Salvar()
        {
            base.Salvar(lista, _arq);
        }
    }
}
