/*
 * Maps an XML document whose root element holds a single dicionario record of patient, exam and
 * clinic fields onto two classes for XmlSerializer. Carregar deserializes a file into the root
 * object. Both checks then read the nested record, so they throw NullReferenceException if the
 * document had no dicionario element. isEvolCloud looks only at uuid, while
 * compatibilidadeEvolCloud matches the image folder path against the clinic id and the code.
 */
using System;
using System.Xml.Serialization;

namespace GalteVan {
  /// <summary>
  /// The root element is matched by the class name with no XML namespace, and IsNullable false
  /// means a null root is not written as an xsi:nil element.
  /// </summary>
  [Serializable, System.ComponentModel.DesignerCategory("code"), XmlType(AnonymousType = true), XmlRoot(Namespace = "", IsNullable = false)]
  public class ArrayOfDicionario {
    private ArrayOfDicionarioDicionario dicionarioField;

    /// <remarks />
    public ArrayOfDicionarioDicionario dicionario {
      get { return this.dicionarioField; }
      set { this.dicionarioField = value; }
    }

    /// <summary>
    /// True only for a non-empty uuid. A missing element leaves it null, and the ?? turns that into
    /// an empty string, so both cases give false.
    /// </summary>
    public bool isEvolCloud() {
      return (this.dicionario.uuid ?? "") != "";
    }

    /// <summary>
    /// Backslashes become slashes so Windows and Unix paths compare alike. The path must then
    /// contain /idClinica/Codigo, with Codigo zero-padded to six digits. For example, idClinica 12
    /// and Codigo 345 give "/12/000345", so C:\img\12\000345\a matches. This is a case-sensitive
    /// substring test, and a null pastaImagem throws.
    /// </summary>
    public bool compatibilidadeEvolCloud() {
		  return this.dicionario.pastaImagem.Replace("\\", "/").Contains("/" + this.dicionario.idClinica.ToString() + "/" + this.dicionario.Codigo.ToString("000000"));
    }

    public static ArrayOfDicionario Carregar(string arquivo) {
      XmlSerializer serializer = new XmlSerializer(typeof(ArrayOfDicionario));
      // The using block closes the reader even when Deserialize throws on malformed XML, and that
      // exception reaches the caller.
      using (System.IO.StreamReader sr = new System.IO.StreamReader(arquivo)) {
        return ((ArrayOfDicionario)(serializer.Deserialize(sr)));
      }
    }
  }

  /// <remarks/>
  [Serializable, System.ComponentModel.DesignerCategory("code"), XmlType(AnonymousType = true)]
  public class ArrayOfDicionarioDicionario {
    private int codigoField;
    private string nomeField;
    private string indicacaoField;
    private string dataNascField;
    private string birthDateField;
    private string sexoField;
    private string dataAtendimentoField;
    private string dateAtendField;
    private string uuidField;

    private string clinicaField;
    /// <summary>
    /// Being a ushort, the XML value must lie between 0 and 65535 to deserialize.
    /// </summary>
    private ushort idClinicaField;
    private string sistemaField;
    private string aparelhoField;
    private string numDicomField;
    private string pastaImagemField;
    private int idRacaField;

    /// <remarks/>
    public int Codigo {
      get { return this.codigoField; }
      set { this.codigoField = value; }
    }

    /// <remarks/>
    public string Nome {
      get { return this.nomeField; }
      set { this.nomeField = value; }
    }

    /// <remarks/>
    public string Indicacao {
      get { return this.indicacaoField; }
      set { this.indicacaoField = value; }
    }

    /// <remarks/>
    public string DataNasc {
      get { return this.dataNascField; }
      set { this.dataNascField = value; }
    }

    /// <remarks/>
    public string BirthDate {
      get { return this.birthDateField; }
      set { this.birthDateField = value; }
    }

    /// <remarks/>
    public string Sexo {
      get { return this.sexoField; }
      set { this.sexoField = value; }
    }

    /// <remarks/>
    public string DataAtendimento {
      get { return this.dataAtendimentoField; }
      set { this.dataAtendimentoField = value; }
    }

    /// <remarks/>
    public string DateAtend {
      get { return this.dateAtendField; }
      set { this.dateAtendField = value; }
    }

    /// <remarks/>
    public string uuid {
      get { return this.uuidField; }
      set { this.uuidField = value; }
    }

    /// <remarks/>
    public string clinica {
      get { return this.clinicaField; }
      set { this.clinicaField = value; }
    }

    /// <remarks/>
    public ushort idClinica {
      get { return this.idClinicaField; }
      set { this.idClinicaField = value; }
    }

    /// <remarks/>
    public string sistema {
      get { return this.sistemaField; }
      set { this.sistemaField = value; }
    }

    /// <remarks/>
    public string aparelho {
      get { return this.aparelhoField; }
      set { this.aparelhoField = value; }
    }

    /// <remarks/>
    public string numDicom {
      get { return this.numDicomField; }
      set { this.numDicomField = value; }
    }

    /// <remarks/>
    public string pastaImagem {
      get { return this.pastaImagemField; }
      set { this.pastaImagemField = value; }
    }

    /// <remarks/>
    public int idRaca {
      get { return this.idRacaField; }
      set { this.idRacaField = value; }
    }
  }
}
