/*
 * Holds a set of values as properties that report their own changes. Each setter compares the new
 * value with its backing field and returns early when they are equal. Otherwise it stores the
 * value and raises PropertyChanged with the caller's property name. Two read-only properties are
 * computed from other properties, and the setters of their sources also raise notifications for
 * them. No setter validates its input, so any value, including null, is stored as given.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using BusinessServerConfig.Annotations;
using JetBrains.Annotations;
using CommonClasses;

namespace BusinessServerConfig.Controls
{
  public class StanUslugi : INotifyPropertyChanged
  {
    private string m_Konfiguracja;
    private string m_Serwer;
    private string m_Baza;
    private int m_WersjaBazy;
    private int m_PodmiotId;
    private string m_PodmiotNazwa;
    private string m_PodmiotNip;
    private DateTime m_OstatnieUruchomienie;
    private string m_Aktywnosc;
    private string m_UslugaNaKomputerzeId;
    private string m_UslugaNaKomputerzeNazwa;
    private ConnectionParameters m_Parametry;
    private DateTime? m_CzasNastepnejSynchronizacji;
    private int? m_IleWyslanychDzisiaj;
    private bool m_KonfiguracjaUsunieta;
    private string m_PlikKonfiguracji;
    private bool? m_UslugaAktywna;

    public bool KonfiguracjaUsunieta
    {
      get => m_KonfiguracjaUsunieta;
      set
      {
        // An equal value returns without raising an event, so repeated assignments are silent.
        // String == compares contents, so a different string instance with the same text also
        // counts as unchanged.
        if (value == m_KonfiguracjaUsunieta)
          return;
        m_KonfiguracjaUsunieta = value;
        OnPropertyChanged();
      }
    }

    public string Konfiguracja
    {
      get => m_Konfiguracja;
      set
      {
        if (value == m_Konfiguracja)
          return;
        m_Konfiguracja = value;
        OnPropertyChanged();
      }
    }

    public string PlikKonfiguracji
    {
      get => m_PlikKonfiguracji;
      set
      {
        if (value == m_PlikKonfiguracji)
          return;
        m_PlikKonfiguracji = value;
        OnPropertyChanged();
      }
    }

    public string Serwer
    {
      get => m_Serwer;
      set
      {
        if (value == m_Serwer)
          return;
        m_Serwer = value;
        OnPropertyChanged();
      }
    }

    public string Baza
    {
      get => m_Baza;
      set
      {
        if (value == m_Baza)
          return;
        m_Baza = value;
        OnPropertyChanged();
      }
    }

    public int WersjaBazy
    {
      get => m_WersjaBazy;
      set
      {
        if (value == m_WersjaBazy)
          return;
        m_WersjaBazy = value;
        OnPropertyChanged();
        // WersjaBazyWspierana has no setter and is computed from WersjaBazy, so its change is
        // raised here. Without this, bindings to it would keep a stale value.
        OnPropertyChanged(nameof(WersjaBazyWspierana));
      }
    }

    public int PodmiotId
    {
      get => m_PodmiotId;
      set
      {
        if (value == m_PodmiotId)
          return;
        m_PodmiotId = value;
        OnPropertyChanged();
      }
    }

    public string PodmiotNazwa
    {
      get => m_PodmiotNazwa;
      set
      {
        if (value == m_PodmiotNazwa)
          return;
        m_PodmiotNazwa = value;
        OnPropertyChanged();
      }
    }

    public string PodmiotNip
    {
      get => m_PodmiotNip;
      set
      {
        if (value == m_PodmiotNip)
          return;
        m_PodmiotNip = value;
        OnPropertyChanged();
      }
    }

    public DateTime OstatnieUruchomienie
    {
      get => m_OstatnieUruchomienie;
      set
      {
        // DateTime.Equals compares ticks only, so a value with the same ticks but a different Kind
        // counts as unchanged.
        if (value.Equals(m_OstatnieUruchomienie))
          return;
        m_OstatnieUruchomienie = value;
        OnPropertyChanged();
      }
    }

    public string Aktywnosc
    {
      get => m_Aktywnosc;
      set
      {
        if (value == m_Aktywnosc)
          return;
        m_Aktywnosc = value;
        OnPropertyChanged();
      }
    }

    public string UslugaNaKomputerzeId
    {
      get => m_UslugaNaKomputerzeId;
      set
      {
        if (value == m_UslugaNaKomputerzeId)
          return;
        m_UslugaNaKomputerzeId = value;
        OnPropertyChanged();
      }
    }

    public bool? UslugaAktywna
    {
      get => m_UslugaAktywna;
      set
      {
        // Lifted == on bool? treats null == null as true and null versus false as different, so a
        // change from null to false still notifies.
        if (value == m_UslugaAktywna)
          return;
        m_UslugaAktywna = value;
        OnPropertyChanged();
        // Wysylka is computed from UslugaAktywna, so its notification is raised with it.
        OnPropertyChanged(nameof(Wysylka));
      }
    }

    public string Wysylka
    {
      get
      {
        // There are three states: null gives null, true gives "Włączona" and false gives
        // "Nieaktywna".
        if (UslugaAktywna == null)
          return null;
        return UslugaAktywna.Value ? "Włączona" : "Nieaktywna";
      }
    }

    public string UslugaNaKomputerzeNazwa
    {
      get => m_UslugaNaKomputerzeNazwa;
      set
      {
        if (value == m_UslugaNaKomputerzeNazwa)
          return;
        m_UslugaNaKomputerzeNazwa = value;
        OnPropertyChanged();
      }
    }

    public ConnectionParameters Parametry
    {
      get => m_Parametry;
      set
      {
        // The static object.Equals returns true for two nulls or the same reference. Otherwise it
        // defers to the Equals of value, so whether this is a value comparison depends on
        // ConnectionParameters.
        if (Equals(value, m_Parametry))
          return;
        m_Parametry = value;
        OnPropertyChanged();
      }
    }

    public DateTime? CzasNastepnejSynchronizacji
    {
      get => m_CzasNastepnejSynchronizacji;
      set
      {
        // Nullable.Equals treats two nulls as equal and null versus a set time as different.
        if (Nullable.Equals(value, m_CzasNastepnejSynchronizacji))
          return;
        m_CzasNastepnejSynchronizacji = value;
        OnPropertyChanged();
      }
    }

    public int? IleWyslanychDzisiaj
    {
      get => m_IleWyslanychDzisiaj;
      set
      {
        if (value == m_IleWyslanychDzisiaj)
          return;
        m_IleWyslanychDzisiaj = value;
        OnPropertyChanged();
      }
    }

    /// <summary>
    /// This is true only for exactly 566. Any other version, including the default 0 before
    /// WersjaBazy is set, gives false.
    /// </summary>
    public bool WersjaBazyWspierana => WersjaBazy == 566;

    public event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// [CallerMemberName] fills propertyName with the calling member's name, so setters call this
    /// with no argument. The ?. operator skips raising the event when no handler is attached.
    /// </summary>
    [NotifyPropertyChangedInvocator]
    protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
    {
      PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
  }

}
