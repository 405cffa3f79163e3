/*
 * Works as an undo stack of Desfazer tasks. addTarefa pushes a task with its type and, optionally,
 * copies of the points. desempilhar pops the newest task and moves it into refazer. setRealizado,
 * getGrupo and setGrupo all act on whichever task is on top of lista.
 */
using System;

using System.Collections.Generic;

namespace GalteVan.ZALLELOR
{
    public class DesfazerZALLELOR 
    {
        private List<quabetro.Desfazer> lista;
        private List<quabetro.Desfazer> refazer;

        public DesfazerZALLELOR()
        {
            this.lista = new List<quabetro.Desfazer>();
            this.refazer = new List<quabetro.Desfazer>();
        }

        /// <summary>
        /// Exposes the live stack, so assigning it replaces the stack that every other method uses.
        /// </summary>
        public List<quabetro.Desfazer> Lista { get => lista; set => lista = value; }



        public quabetro.Desfazer addTarefa(String tipo, List<System.Drawing.Point> pts)
        {
            quabetro.Desfazer d = new quabetro.Desfazer();
            d.Tipo = tipo;

            foreach (System.Drawing.Point p in pts)
            {
                // The points go into the task's own list one by one, so later changes to pts do
                // not reach it.
                d.Lista.Add(p);
            }

            this.lista.Add(d);
           
            return d;
        }

        public quabetro.Desfazer addTarefa(String tipo)
        {
            quabetro.Desfazer d = new quabetro.Desfazer();
            d.Tipo = tipo;

           

            this.lista.Add(d);

            return d;
        }

        public quabetro.Desfazer desempilhar()
        {
            try
            {
                // An empty stack returns null instead of throwing, and any exception below also
                // ends in null.
                if (this.lista.Count == 0)
                    return null;

                quabetro.Desfazer d = this.lista[this.lista.Count - 1];

                this.lista.Remove(d);
                this.refazer.Add(d);

               
               

                return d;
            }
            catch (Exception)
            {
                return null;
            }

        }

        public void setRealizado()
        {
            if (this.lista.Count == 0)
                return;

            this.lista[this.lista.Count - 1].Realizado = true;

           
        }

        public void Limpar()
        {
            this.lista.Clear();

        }

        public int getGrupo()
        {
            if (this.lista.Count == 0)
                return 1;

            // The next group number is one past the top task's Grupo: a top Grupo of 3 gives 4,
            // and an empty stack gives 1.
            return this.lista[this.lista.Count - 1].Grupo +1;
        }

        public void setGrupo(int i)
        {
            // On an empty stack this does nothing, as setRealizado does.
            if (this.lista.Count == 0)
                return;

            this.lista[this.lista.Count - 1].Grupo = i;
            
        }
        
    }
}
