/*
 * Plain data holders with no logic. AtendimentoMobile gathers one visit, with its patient details
 * as simple values and lists of ImagemPaciente, Exame, ControleProcesso and VideoPaciente entries.
 * AtendimentoSimples is a four-field summary. Nothing here creates the lists, so they stay null
 * until a caller assigns them.
 */
using System;
using System.Collections.Generic;

namespace PacientesData.Data
{
    /// <summary>
    /// AtendimentoMobileTO is internal and has no members.
    /// </summary>
    class AtendimentoMobileTO
    {
    }
    public class AtendimentoMobile
    {
        public int Id { get; set; }
        public int? SeqAtend { get; set; }
        public string Paciente { get; set; }
        public string Status { get; set; }
        public DateTime? DataAtend { get; set; }
        public DateTime? DataNasc { get; set; }
        /// <summary>
        /// Idade is text while DataNasc is a date, and nothing here derives one from the other.
        /// </summary>
        public string Idade { get; set; }
        public string Indicacao { get; set; }
        public int? IdPaciente { get; set; }
        public string Sexo { get; set; }
        public string Telefone { get; set; }
        public string Imagem { get; set; }
        public string TodosExames { get; set; }
        public List<ImagemPaciente> ImagensPaciente { get; set; }
        public List<Exame> Exames { get; set; }
        public string Cefalometrias { get; set; }
        public List<ControleProcesso> ControleProcessos { get; set; }
        public List<VideoPaciente> VideosPaciente { get; set; }
        public string Prontuario { get; set; }
        /// <summary>
        /// Regs is a public field, not a property like the rest, so code that reflects only over
        /// properties will not see it.
        /// </summary>
        public int Regs;


    }
    public class ControleProcesso
    {
        public int Id { get; set; }
        public string Processo { get; set; }
        public int IdProcesso { get; set; }
        public string Funcionario { get; set; }
        public string Situacao { get; set; }
        public DateTime? HoraBaixa { get; set; }
        public DateTime? HoraInicio { get; set; }
        public bool App { get; set; }
        public int Tipo { get; set; }
    }

    public class ImagemPaciente
    {
        public string Icone { get; set; }
        public string Nome { get; set; }
        public string Link { get; set; }
        public string Complemento { get; set; }
    }
    public class VideoPaciente
    {
        public string Nome { get; set; }
        public string Link { get; set; }
    }

    /// <summary>
    /// Exame is the only class here marked [Serializable], so only it can pass through serializers
    /// that require that attribute.
    /// </summary>
    [Serializable]
    public class Exame
    {
        public string Convenio { get; set; }
        public string Servico { get; set; }
    }

    public class AtendimentoSimples
    {
        public int Clinica { get; set; }
        public int SeqAtend { get; set; }
        public string Uid { get; set; }
        public string Paciente { get; set; }
    }
}
