namespace GalteVan { 
  public enum TipoDesenho  { nenhum, pincel, linha, medida, seta, quadro, circulo, texto, carie, referencia, imagem, xis, bezier, selecionar, subrelatorio, pontoAnatomico, seta3pontos, video }
}
