/*
 * Holds one record as settable virtual properties: an integer ID, three strings, a nullable 16-bit
 * STATUS and a read-only list of Paciente objects.
 */
using System;
using System.Collections.Generic;
using PacientesData;
using Telerik.OpenAccess;

namespace LaudosData.quabetro
{
    public class Cidade
    {
        public Cidade()
        {
        }

        private int iD;

        public virtual int ID
        {
            get { return this.iD; }
            set { this.iD = value; }
        }

        private string nOME;

        public virtual string NOME
        {
            get { return this.nOME; }
            set { this.nOME = value; }
        }
        
        private string uF;

        public virtual string UF
        {
            get { return this.uF; }
            set { this.uF = value; }
        }

        private string cEPGERAL;

        public virtual string CEPGERAL
        {
            get { return this.cEPGERAL; }
            set { this.cEPGERAL = value; }
        }

        /// <summary>
        /// Starts as an empty List, so Pacientes is not null on a new instance, and since it has no
        /// setter, callers change its contents rather than replacing it.
        /// </summary>
        private IList<Paciente> pacientes = new List<Paciente>();

        public virtual IList<Paciente> Pacientes
        {
            get { return this.pacientes; }
        }

        /// <summary>
        /// Nullable, so STATUS can stay unset (null), which is distinct from zero.
        /// </summary>
        private Nullable<Int16> sTATUS;

        public virtual Nullable<Int16> STATUS
        {
            get { return this.sTATUS; }
            set { this.sTATUS = value; }
        }
    }
}
