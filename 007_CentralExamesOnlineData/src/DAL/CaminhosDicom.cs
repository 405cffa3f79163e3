/*
 * Pairs an appointment sequence number with a list of path strings. The constructor starts the
 * list empty, so Caminhos stays non-null unless a caller assigns null.
 */
using System;
using System.Collections.Generic;

namespace CentralExamesOnlineData.DAL
{
    public class CaminhosDicom
    {
        private int seqAtend;
        private List<String> caminhos;

        public CaminhosDicom()
        {
            caminhos = new List<string>();
        }
        public int SeqAtend
        {
            get => seqAtend;
            set => seqAtend = value;
        }
        public List<string> Caminhos
        {
            get => caminhos;
            set => caminhos = value;
        }
    }
}
