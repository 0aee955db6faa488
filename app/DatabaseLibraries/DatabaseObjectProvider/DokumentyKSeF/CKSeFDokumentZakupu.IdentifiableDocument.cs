/*
 * Holds one KSeF purchase document as an entity backed by a data row, using the same mapping
 * pattern as the sales document but with no send tracking. UtworzDokument builds an instance from
 * a DataRow, and WriteRow copies it back under the same column names, so the two methods must
 * change together. The XML property holds plain text and passes through ZipHelper on its way to
 * and from the row. WriteRow copies the creation and modification user fields exactly as the
 * object holds them, so the caller must set them before writing.
 */
using BaseClasses;
using BaseClasses.Enums;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using System;
using System.Data;
using System.Data.Common;

namespace DatabaseLibraries.DatabaseObjectProvider.DokumentyKSeF
{
  /// <summary>
  /// Purchase-side KSeF document that keeps the KSeF reference numbers and date but has no send
  /// status, session numbers, hash or target address.
  /// </summary>
  public class CKSeFDokumentZakupu : IdentifiableEntity, IDokument, IIdentifiableDocument
  {
    private int _id;
    private int _idPodmiotu;
    private int _idKontrahenta;
    private string _dokumentTyp;
    private Guid _dokumentGuid;
    private string _dokumentNumer;
    private string _xml;
    private string _wersjaXML;
    private string _kSeFReferenceNumber;
    private string _kSeFCustomReferenceNumber;
    /// <summary>
    /// Null when the row's column has no date; a null value is written back as DBNull.
    /// </summary>
    private DateTime? _kSeFDataWystawienia;
    private int _dCUserID;
    private string _dCUserName;
    private System.DateTime _dCDate;
    private int _dMUserID;
    private string _dMUserName;
    private System.DateTime _dMDate;
    private Guid _guid;
    /// <summary>
    /// These defaults mark the object as a KSeF purchase document with the short label in the
    /// string; neither value is read from or written to the row.
    /// </summary>
    private RodzajDokumentu _typEnum = RodzajDokumentu.KSeFDokumentZakupu;
    private string _typSkrot = "Przyjęte";

    public CKSeFDokumentZakupu()
    {
    }

    public int ID
    {
      get
      {
        return this._id;
      }
      set
      {
        this._id = value;
      }
    }

    public int IDPodmiotu
    {
      get
      {
        return this._idPodmiotu;
      }
      set
      {
        this._idPodmiotu = value;
      }
    }

    public int IDKontrahenta
    {
      get
      {
        return this._idKontrahenta;
      }
      set
      {
        this._idKontrahenta = value;
      }
    }

    public string DokumentTyp
    {
      get
      {
        return this._dokumentTyp;
      }
      set
      {
        this._dokumentTyp = value;
      }
    }

    public Guid DokumentGuid
    {
      get
      {
        return this._dokumentGuid;
      }
      set
      {
        this._dokumentGuid = value;
      }
    }

    public string DokumentNumer
    {
      get
      {
        return this._dokumentNumer;
      }
      set
      {
        this._dokumentNumer = value;
      }
    }

    public string XML
    {
      get
      {
        return this._xml;
      }
      set
      {
        this._xml = value;
      }
    }

    public string WersjaXML
    {
      get
      {
        return this._wersjaXML;
      }
      set
      {
        this._wersjaXML = value;
      }
    }

    public string KSeFReferenceNumber
    {
      get
      {
        return this._kSeFReferenceNumber;
      }
      set
      {
        this._kSeFReferenceNumber = value;
      }
    }

    public string KSeFCustomReferenceNumber
    {
      get
      {
        return this._kSeFCustomReferenceNumber;
      }
      set
      {
        this._kSeFCustomReferenceNumber = value;
      }
    }

    public DateTime? KSeFDataWystawienia
    {
      get
      {
        return this._kSeFDataWystawienia;
      }
      set
      {
        this._kSeFDataWystawienia = value;
      }
    }

    public int DCUserID
    {
      get
      {
        return this._dCUserID;
      }
      set
      {
        this._dCUserID = value;
      }
    }

    public string DCUserName
    {
      get
      {
        return this._dCUserName;
      }
      set
      {
        this._dCUserName = value;
      }
    }

    public DateTime DCDate
    {
      get
      {
        return this._dCDate;
      }
      set
      {
        this._dCDate = value;
      }
    }

    public int DMUserID
    {
      get
      {
        return this._dMUserID;
      }
      set
      {
        this._dMUserID = value;
      }
    }

    public string DMUserName
    {
      get
      {
        return this._dMUserName;
      }
      set
      {
        this._dMUserName = value;
      }
    }

    public DateTime DMDate
    {
      get
      {
        return this._dMDate;
      }
      set
      {
        this._dMDate = value;
      }
    }

    /// <summary>
    /// Builds a document from one row, using the column names WriteRow writes. The XML is unzipped
    /// from the column text, and KSeFDataWystawienia is the only nullable value read.
    /// </summary>
    public static CKSeFDokumentZakupu UtworzDokument(DataRow row)
    {
      return new CKSeFDokumentZakupu()
      {
        Guid = DataGettingHelper.ToGuid(row["Guid"], null),
        ID = DataGettingHelper.ToInt(row["ID"]),
        IDPodmiotu = DataGettingHelper.ToInt(row["IDPodmiotu"]),
        IDKontrahenta = DataGettingHelper.ToInt(row["IDKontrahenta"]),
        XML = ZipHelper.UnzipToString(row["XML"].ToString()),
        WersjaXML = DataGettingHelper.ToString(row["WersjaXML"]),
        DokumentTyp = DataGettingHelper.ToString(row["DokumentTyp"]),
        DokumentNumer = DataGettingHelper.ToString(row["DokumentNumer"]),
        DokumentGuid = DataGettingHelper.ToGuid(row["DokumentGuid"], null),
        DCUserID = DataGettingHelper.ToInt(row["DCUserID"]),
        DMUserID = DataGettingHelper.ToInt(row["DMUserID"]),
        DCUserName = DataGettingHelper.ToString(row["DCUserName"]),
        DMUserName = DataGettingHelper.ToString(row["DMUserName"]),
        DCDate = DataGettingHelper.ToDateTime(row["DCDate"]),
        DMDate = DataGettingHelper.ToDateTime(row["DMDate"]),
        KSeFReferenceNumber = DataGettingHelper.ToString(row["KSeFReferenceNumber"]),
        KSeFCustomReferenceNumber = DataGettingHelper.ToString(row["KSeFCustomReferenceNumber"]),
        KSeFDataWystawienia = DataGettingHelper.ToNullableDateTime(row["KSeFDataWystawienia"])
      };
    }

    /// <summary>
    /// Unlike the sales WriteRow, this leaves DMDate and the DM user fields untouched and writes
    /// whatever the object holds, so the caller must set them first when a change should be
    /// stamped.
    /// </summary>
    public static void WriteRow(CKSeFDokumentZakupu dokument, DataRow row)
    {
      row["Guid"] = dokument.Guid;
      row["ID"] = dokument.ID;
      row["IDPodmiotu"] = dokument.IDPodmiotu;
      row["IDKontrahenta"] = dokument.IDKontrahenta;
      // The XML is zipped before it is stored; UtworzDokument reverses this with
      // ZipHelper.UnzipToString.
      row["XML"] = ZipHelper.ZipToString(dokument.XML);
      row["WersjaXML"] = dokument.WersjaXML;
      row["DokumentTyp"] = dokument.DokumentTyp;
      row["DokumentGuid"] = dokument.DokumentGuid;
      row["DokumentNumer"] = dokument.DokumentNumer;
      row["DCUserID"] = dokument.DCUserID;
      row["DCUserName"] = dokument.DCUserName;
      row["DCDate"] = dokument.DCDate;
      row["DMUserID"] = dokument.DMUserID;
      row["DMUserName"] = dokument.DMUserName;
      row["DMDate"] = dokument.DMDate;
      row["KSeFReferenceNumber"] = dokument.KSeFReferenceNumber;
      row["KSeFCustomReferenceNumber"] = dokument.KSeFCustomReferenceNumber;
      // An empty date boxes to null, and the ?? operator turns it into DBNull so the column holds
      // a database null.
      row["KSeFDataWystawienia"] = (object) dokument.KSeFDataWystawienia ?? DBNull.Value;
    }

    public Guid Guid
    {
      get
      {
        return this._guid;
      }
      set
      {
        this._guid = value;
      }
    }

    public RodzajDokumentu RodzajDokumentu
    {
      get
      {
        return this._typEnum;
      }
      set
      {
        this._typEnum = value;
      }
    }

    public string RodzajDokumentuSkrot
    {
      get
      {
        return this._typSkrot;
      }
      set
      {
        this._typSkrot = value;
      }
    }
  }
}
