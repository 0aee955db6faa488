/*
 * Holds one KSeF sales document as an entity backed by a data row. UtworzDokument builds an
 * instance from a DataRow, and WriteRow copies it back under the same column names, so a new field
 * needs a matching line in each. The XML property holds plain text, while the column holds the
 * text produced by ZipHelper.ZipToString, so the zip and unzip calls must stay paired.
 * SetSendInvoiceResponse records KSeF's reply to the send and SetProcessingStatusResponse records
 * later status replies. The computed KSeFStatus text depends on the send status and processing
 * code these two methods fill in. WriteRow also stamps the modification fields on the object it
 * writes, not only on the row.
 */
using BaseClasses;
using BaseClasses.Enums;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Models.KSeF;
using System;
using System.Data;
using System.Data.Common;

namespace DatabaseLibraries.DatabaseObjectProvider.DokumentyKSeF
{
  /// <summary>
  /// Sales-side KSeF document that, besides the row mapping, tracks the send to KSeF: session,
  /// element and KSeF reference numbers, the invoice hash and the API address used.
  /// </summary>
  public class CKSeFDokumentSprzedazy : IdentifiableEntity, IDokument, IIdentifiableDocument
  {
    private int _id;
    private int _idPodmiotu;
    private int _idKontrahenta;
    private string _dokumentTyp;
    private Guid _dokumentGuid;
    private string _dokumentNumer;
    private long _dokumentNrOstatniGMR;
    private System.DateTime _dokumentDataWystawienia;
    private string _xml;
    private string _wersjaXML;
    /// <summary>
    /// Null until SetSendInvoiceResponse records a send time; while null it is written to the row
    /// as DBNull.
    /// </summary>
    private DateTime? _dataWysylki;
    private StatusWysylkiDokumentuKSeF _statusWysylki;
    /// <summary>
    /// First set from the send reply, then replaced by each processing-status reply; together with
    /// the send status it feeds KSeFStatus.
    /// </summary>
    private int _statusKodPrzetwarzania;
    private string _sessionReferenceNumber;
    private string _elementReferenceNumber;
    private string _kSeFReferenceNumber;
    private string _kSeFCustomReferenceNumber;
    /// <summary>
    /// Stays null until a status reply carries an acquisition timestamp, then holds that moment in
    /// this machine's local time.
    /// </summary>
    private DateTime? _kSeFDataWystawienia;
    /// <summary>
    /// Neither response method sets this; it only moves between the row and the property.
    /// </summary>
    private Guid? _kSeFUpoGuid;
    private string _verificationHash;
    private string _targetApiUrl;
    private bool _zamkniety;
    private int _dCUserID;
    private string _dCUserName;
    private System.DateTime _dCDate;
    private int _dMUserID;
    private string _dMUserName;
    private System.DateTime _dMDate;
    private Guid _guid;
    /// <summary>
    /// These defaults mark the object as a KSeF sales document with the short label in the string;
    /// UtworzDokument does not read them from the row, but both stay settable.
    /// </summary>
    private RodzajDokumentu _typEnum = RodzajDokumentu.KSeFDokumentSprzedazy;
    private string _typSkrot = "Wystawione";

    public CKSeFDokumentSprzedazy()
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

    public long DokumentNrOstatniGMR
    {
      get
      {
        return this._dokumentNrOstatniGMR;
      }
      set
      {
        this._dokumentNrOstatniGMR = value;
      }
    }

    public DateTime DokumentDataWystawienia
    {
      get
      {
        return this._dokumentDataWystawienia;
      }
      set
      {
        this._dokumentDataWystawienia = value;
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

    public DateTime? DataWysylki
    {
      get
      {
        return this._dataWysylki;
      }
      set
      {
        this._dataWysylki = value;
      }
    }

    public StatusWysylkiDokumentuKSeF StatusWysylki
    {
      get
      {
        return this._statusWysylki;
      }
      set
      {
        this._statusWysylki = value;
      }
    }

    public int StatusKodPrzetwarzania
    {
      get
      {
        return this._statusKodPrzetwarzania;
      }
      set
      {
        this._statusKodPrzetwarzania = value;
      }
    }

    public string SessionReferenceNumber
    {
      get
      {
        return this._sessionReferenceNumber;
      }
      set
      {
        this._sessionReferenceNumber = value;
      }
    }

    public string ElementReferenceNumber
    {
      get
      {
        return this._elementReferenceNumber;
      }
      set
      {
        this._elementReferenceNumber = value;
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

    public Guid? KSeFUpoGuid
    {
      get
      {
        return this._kSeFUpoGuid;
      }
      set
      {
        this._kSeFUpoGuid = value;
      }
    }

    public string KSeFStatus
    {
      get
      {
        // Computed on every read, with no backing field or row column, so changing StatusWysylki
        // or StatusKodPrzetwarzania changes this text at once.
        return BaseClasses.Models.KSeF.KSeFStatus.GetKSeFStatus(this.StatusWysylki, this.StatusKodPrzetwarzania);
      }
    }

    public string VerificationHash
    {
      get
      {
        return this._verificationHash;
      }
      set
      {
        this._verificationHash = value;
      }
    }

    public bool Zamkniety
    {
      get
      {
        return this._zamkniety;
      }
      set
      {
        this._zamkniety = value;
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

    public string TargetApiUrl
    {
      get
      {
        return this._targetApiUrl;
      }
      set
      {
        this._targetApiUrl = value;
      }
    }

    /// <summary>
    /// Records KSeF's answer to sending this invoice: sent now, under the session's and the
    /// element's reference numbers, with the invoice hash and the API it went to.
    /// </summary>
    public void SetSendInvoiceResponse(Dalbeno.Ksef.Client.Online.SendInvoiceResponseWrapper response, string apiAddress)
    {
      // Taken from the local clock of this machine, not from any time in the KSeF reply.
      this.DataWysylki = DateTime.Now;
      this.StatusWysylki = StatusWysylkiDokumentuKSeF.Sent;
      this.SessionReferenceNumber = response.SendInvoiceResponse.ReferenceNumber;
      this.ElementReferenceNumber = response.SendInvoiceResponse.ElementReferenceNumber;
      // This is the code returned by the send call; SetProcessingStatusResponse later overwrites
      // it with the code from the session status.
      this.StatusKodPrzetwarzania = response.SendInvoiceResponse.ProcessingCode;
      // The hash is read from the wrapper itself, not from the inner SendInvoiceResponse.
      this.VerificationHash = response.InvoiceHash;
      this.TargetApiUrl = apiAddress;
    }

    /// <summary>
    /// Records the processing status KSeF gives this invoice in its session: the code and, once
    /// KSeF has taken it, its KSeF number and acquisition time.
    /// </summary>
    public void SetProcessingStatusResponse(Dalbeno.Ksef.Client.Services.Online.SessionInvoiceStatusType response)
    {
      // The code is replaced on every reply, even one that does not yet carry a KSeF number.
      this.StatusKodPrzetwarzania = response.ProcessingCode;
      // A null or empty number leaves any stored KSeF number in place, so a later reply without
      // one does not erase it.
      if (!string.IsNullOrEmpty(response.KsefReferenceNumber))
        this.KSeFReferenceNumber = response.KsefReferenceNumber;
      if (response.AcquisitionTimestamp.HasValue)
        this.KSeFDataWystawienia = response.AcquisitionTimestamp.Value.LocalDateTime;
    }

    /// <summary>
    /// Builds a document from one row, using the same column names WriteRow writes. The XML is
    /// unzipped from the column text, and the send status is read as text and converted by
    /// EnumHelper.ToEnum with Sent passed as the second argument. Nullable columns go to nullable
    /// properties. RodzajDokumentu and RodzajDokumentuSkrot are not read, so they keep their field
    /// defaults.
    /// </summary>
    public static CKSeFDokumentSprzedazy UtworzDokument(DataRow row)
    {
      return new CKSeFDokumentSprzedazy()
      {
        Guid = DataGettingHelper.ToGuid(row["Guid"], null),
        ID = DataGettingHelper.ToInt(row["ID"]),
        IDPodmiotu = DataGettingHelper.ToInt(row["IDPodmiotu"]),
        IDKontrahenta = DataGettingHelper.ToInt(row["IDKontrahenta"]),
        XML = ZipHelper.UnzipToString(row["XML"].ToString()),
        WersjaXML = DataGettingHelper.ToString(row["WersjaXML"]),
        DataWysylki = DataGettingHelper.ToNullableDateTime(row["DataWysylki"]),
        StatusWysylki = EnumHelper.ToEnum<StatusWysylkiDokumentuKSeF>(DataGettingHelper.ToString(row["StatusWysylki"]), StatusWysylkiDokumentuKSeF.Sent),
        StatusKodPrzetwarzania = DataGettingHelper.ToInt(row["StatusKodPrzetwarzania"], 0),
        SessionReferenceNumber = DataGettingHelper.ToString(row["SessionReferenceNumber"]),
        ElementReferenceNumber = DataGettingHelper.ToString(row["ElementReferenceNumber"]),
        KSeFReferenceNumber = DataGettingHelper.ToString(row["KSeFReferenceNumber"]),
        KSeFCustomReferenceNumber = DataGettingHelper.ToString(row["KSeFCustomReferenceNumber"]),
        KSeFDataWystawienia = DataGettingHelper.ToNullableDateTime(row["KSeFDataWystawienia"]),
        KSeFUpoGuid = DataGettingHelper.ToNullableGuid(row["KSeFUpoGuid"]),
        VerificationHash = DataGettingHelper.ToString(row["VerificationHash"]),
        TargetApiUrl = DataGettingHelper.ToString(row["TargetApiUrl"]),
        DokumentTyp = DataGettingHelper.ToString(row["DokumentTyp"]),
        DokumentNumer = DataGettingHelper.ToString(row["DokumentNumer"]),
        DokumentNrOstatniGMR = DataGettingHelper.ToLong(row["DokumentNrOstatniGMR"], 0L),
        DokumentGuid = DataGettingHelper.ToGuid(row["DokumentGuid"], null),
        DokumentDataWystawienia = DataGettingHelper.ToDateTime(row["DokumentDataWystawienia"]),
        Zamkniety = DataGettingHelper.ToBool(row["Zamkniety"]),
        DCUserID = DataGettingHelper.ToInt(row["DCUserID"]),
        DMUserID = DataGettingHelper.ToInt(row["DMUserID"]),
        DCUserName = DataGettingHelper.ToString(row["DCUserName"]),
        DMUserName = DataGettingHelper.ToString(row["DMUserName"]),
        DCDate = DataGettingHelper.ToDateTime(row["DCDate"]),
        DMDate = DataGettingHelper.ToDateTime(row["DMDate"])
      };
    }

    /// <summary>
    /// Before copying anything, this changes the document itself: DMDate becomes the current local
    /// time. The DM user fields come from the current user profile or, when there is none, become
    /// id 0 and the operating-system user name. DC fields are copied as they stand, so creation
    /// details must already be set on the object.
    /// </summary>
    public static void WriteRow(CKSeFDokumentSprzedazy dokument, DataRow row)
    {
      dokument.DMDate = System.DateTime.Now;
      if (CCommonSettings.CurrentUserProfile != null)
      {
        dokument.DMUserID = CCommonSettings.CurrentUserProfile.Id;
        dokument.DMUserName = CCommonSettings.CurrentUserProfile.Nazwa;
      }
      else
      {
        dokument.DMUserID = 0;
        dokument.DMUserName = System.Environment.UserName;
      }
      row["Guid"] = dokument.Guid;
      row["ID"] = dokument.ID;
      row["IDPodmiotu"] = dokument.IDPodmiotu;
      row["IDKontrahenta"] = dokument.IDKontrahenta;
      // The XML is zipped before it is stored; UtworzDokument must reverse this with
      // ZipHelper.UnzipToString.
      row["XML"] = ZipHelper.ZipToString(dokument.XML);
      row["WersjaXML"] = dokument.WersjaXML;
      // Boxing an empty nullable gives null, and the ?? operator then stores DBNull so the column
      // holds a database null; the same pattern covers the other nullable values below.
      row["DataWysylki"] = (object) dokument.DataWysylki ?? DBNull.Value;
      // The enum value itself goes into the row; UtworzDokument reads it back through its text
      // form.
      row["StatusWysylki"] = dokument.StatusWysylki;
      row["StatusKodPrzetwarzania"] = dokument.StatusKodPrzetwarzania;
      row["SessionReferenceNumber"] = dokument.SessionReferenceNumber;
      row["ElementReferenceNumber"] = dokument.ElementReferenceNumber;
      row["KSeFReferenceNumber"] = dokument.KSeFReferenceNumber;
      row["KSeFCustomReferenceNumber"] = dokument.KSeFCustomReferenceNumber;
      row["KSeFDataWystawienia"] = (object) dokument.KSeFDataWystawienia ?? DBNull.Value;
      row["KSeFUpoGuid"] = (object) dokument.KSeFUpoGuid ?? DBNull.Value;
      row["VerificationHash"] = dokument.VerificationHash;
      row["TargetApiUrl"] = dokument.TargetApiUrl;
      row["DokumentTyp"] = dokument.DokumentTyp;
      row["DokumentGuid"] = dokument.DokumentGuid;
      row["DokumentNumer"] = dokument.DokumentNumer;
      row["DokumentNrOstatniGMR"] = dokument.DokumentNrOstatniGMR;
      row["DokumentDataWystawienia"] = dokument.DokumentDataWystawienia;
      row["Zamkniety"] = dokument.Zamkniety;
      row["DCUserID"] = dokument.DCUserID;
      row["DCUserName"] = dokument.DCUserName;
      row["DCDate"] = dokument.DCDate;
      row["DMUserID"] = dokument.DMUserID;
      row["DMUserName"] = dokument.DMUserName;
      row["DMDate"] = dokument.DMDate;
    }

    /// <summary>
    /// Identity of this entity, written to the Guid column; it is separate from DokumentGuid, which
    /// has its own column.
    /// </summary>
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
