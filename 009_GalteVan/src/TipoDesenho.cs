namespace GalteVan { 
  // One list of tools. The lower-case names are the editor's own; the names after them are the same tools as the
  // other programs spell them (Texto = texto, ...). Tools only the other programs know come last, so the numbers
  // stored in existing .rel files keep their meaning.
  public enum TipoDesenho  { nenhum, pincel, linha, medida, seta, quadro, circulo, texto, carie, referencia, imagem, xis, bezier, selecionar, subrelatorio, pontoAnatomico, seta3pontos, video,
    /// <summary>
    /// These come after video and continue its numbering. Tools only the other programs know go
    /// here, before the aliases.
    /// </summary>
    Regiao, TomografiaMarcador, CategoriaAberta, Grupo, Axi,
    /// <summary>
    /// Each alias shares the value of the editor tool it names. Enum.ToString on such a value may
    /// return either name, so compare values, not names.
    /// </summary>
    Texto = texto, Legenda = texto, Etiqueta = texto, Imagem = imagem, ImageU = imagem, Medida = medida, LINHA = linha,
    Quadro = quadro, QUADRO = quadro, Quadrado = quadro, Retangulo = quadro, LinhaLivre = pincel, TPINCEL = pincel,
    Carimbo = referencia, Ponto = pontoAnatomico, Ponteiro = selecionar }
}
