using PacientesData.ZALLELOR;

namespace PacientesData.integration.dao
{
    public class DAOFactory
    {
        private Conexoes database;
        private FirebirdFX firebirdFX;

        public DAOFactory()
        {
            database = Conexoes.memoria;
            
        }

        public DAOFactory(Conexoes conexao)
        {
            database = conexao;

            if (conexao == Conexoes.firebird)
            {
                firebirdFX = new FirebirdFX();
            }
        }
               
        /// <summary>
        /// An in-memory factory gives null, so callers must check for it. Firebird uses the
        /// FirebirdFX context opened from the "firebirdFX" connection string. Any other connection
        /// gets the default constructor.
        /// </summary>
        public AtendimentoZALLELOR getAtendimentoZALLELOR()
        {
            if (database == Conexoes.memoria) return null;
            if (database == Conexoes.firebird)
            {
                return new AtendimentoZALLELOR(firebirdFX);
            }

            return new AtendimentoZALLELOR();
        }
    }
}
