/*
 * Supplies SQL Server connection settings and connections for the program. Configurations are read
 * from the LocalMachine registry value ParametryPolaczenia as a serialized DataSet; when that
 * value is empty, a single DEFAULT row is built from individual registry values and DEF_
 * constants. The first configuration by name becomes current unless one is assigned. Connection
 * strings for the current configuration are built once and cached in static fields until
 * CancelConnection clears their flags. Each instance wraps one SqlConnection and SqlCommand, which
 * Initialize points at a connection string and UsunPolaczenie disposes.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Linq;
using System.Collections.Generic;
using CommonClasses;

namespace DatabaseLibraries
{
  public class CBDPolaczenie
  {
    #region Prywatne pole
    
    private SqlCommand mBazaPolecenie;
    private SqlConnection mBazaPolaczenie;
    /// <summary>
    /// Becomes true only after Initialize has opened the connection without error, and false again
    /// on failure or in UsunPolaczenie.
    /// </summary>
    private bool initialized = false;
    /// <summary>
    /// When true, Initialize logs a failed open through ErrorHelper before it rethrows the
    /// exception.
    /// </summary>
    private bool saveErrorInformation = true;
    /// <summary>
    /// Filled lazily from the first available configuration the first time
    /// CurrentConnectionParameters is read.
    /// </summary>
    private static ConnectionParameters mCurrentConnectionParameters;

    public bool SaveErrorInformation
    {
      get { return saveErrorInformation; }
      set { saveErrorInformation = value; }
    }
    #endregion

    #region Statyczne pola
    /// <summary>
    /// Each cached string is valid only while its flag is true; once CancelConnection clears the
    /// flag, the next read rebuilds the string from CurrentConnectionParameters.
    /// </summary>
    private static string cachedMasterDatabaseConnectionString;
    private static bool cachedMasterDatabaseConnectionFlag = false;

    private static string cachedDatabaseConnectionString;
    private static bool cachedDatabaseConnectionFlag = false;

    /// <summary>
    /// Process-wide instance exposed through Connection; it is only assigned through that
    /// property's setter.
    /// </summary>
    private static CBDPolaczenie polaczenieGlobalne;
    #endregion

    /// <summary>
    /// Fallback values, used only when no serialized configuration exists and the registry also
    /// lacks the matching individual value.
    /// </summary>
    public static string DEF_DATABASE = "SerwerMSSQL";
    public static string DEF_DATASOURCE = "SERWERSQL";
    public static string DEF_PACKET_SIZE = "8192";
    public static string DEF_PASSWORD = "<DEFAULT_PASSWORD>";
    public static string DEF_SERVER_NAME = "SERWERMSSQL";
    public static string DEF_TIMEOUT = "30";
    public static string DEF_USERNAME = "dalbeno";
    public static string DEF_WINAUTH = "0";

    #region Konstruktory

    /// <summary>
    /// Konstruktor. Przydzielenie poleceniom zadanych ustawień
    /// </summary>
    public CBDPolaczenie()
    {
      this.mBazaPolaczenie = new System.Data.SqlClient.SqlConnection();
      this.mBazaPolecenie = new System.Data.SqlClient.SqlCommand();
      // A new instance starts uninitialized, and its connection has no connection string until
      // Initialize sets one.
      this.setInitialized( false );
    }

    #endregion

    #region Metody statyczne

    public static CBDPolaczenie Connection
    {
      get { return polaczenieGlobalne; }
      set { polaczenieGlobalne = value; }
    }

    /// <summary>
    /// Pobranie bieżących ustawień połączenia bazy danych
    /// </summary>
    /// <value></value>
    /// <returns></returns>
    public static CommonClasses.ConnectionParameters CurrentConnectionParameters
    {
      get
      {
        // First throws InvalidOperationException if the stored configuration table has no rows; an
        // empty registry value cannot cause this, because a DEFAULT row is built in that case.
        if ( mCurrentConnectionParameters == null )
          mCurrentConnectionParameters = GetAvailableConfigurations().First();
        return mCurrentConnectionParameters;
      }
      // Assigning a configuration does not rebuild the cached connection strings; call
      // CancelConnection, or Initialize, which calls it, so that they follow the new settings.
      set { mCurrentConnectionParameters = value; }
    }

    /// <summary>
    /// Pobranie nazwy bazy danych bieżącej konfiguracji
    /// </summary>
    public static string DatabaseName
    {
      get { return CurrentConnectionParameters.DatabaseName; }
    }

    /// <summary>
    /// Pobranie informacji o połączeniu z bazą master z bieżącej konfiguraci
    /// </summary>
    public static string MasterDatabaseConnectionString
    {
      get
      {
        if ( !cachedMasterDatabaseConnectionFlag )
        {
          cachedMasterDatabaseConnectionString = CurrentConnectionParameters.CreateMasterConnectionString( 0 );
          cachedMasterDatabaseConnectionFlag = true;
        }
        return cachedMasterDatabaseConnectionString;
      }
    }

    /// <summary>
    /// Pobranie informacji o połączeniu z bazą danych z bieżącej konfiguraci
    /// </summary>
    public static string FakturyDatabaseConnectionString
    {
      get
      {
        if ( !cachedDatabaseConnectionFlag )
        {
          cachedDatabaseConnectionString = CurrentConnectionParameters.CreateConnectionString( 0 );
          cachedDatabaseConnectionFlag = true;
        }
        return cachedDatabaseConnectionString;
      }
    }

    /// <summary>
    /// Pobranie nazwy bazy danych bieżącej konfiguracji
    /// </summary>
    public static string FakturyDatabaseName
    {
      get { return CBDPolaczenie.DatabaseName; }
    }

    #endregion

    #region Colsty metody

    /// <summary>
    /// Flaga określająca, czy połączenie zostało zainicjalizowane
    /// </summary>
    /// <value></value>
    /// <returns></returns>
    public bool Initialized
    {
      get { return initialized; }
    }

    /// <summary>
    /// Ustawienie odbierającego argumentu, do ustawienia pola przechowującego flagę inicjalizacji w klasie
    /// </summary>
    /// <param name="pValue"></param>
    private void setInitialized( bool pValue )
    {
      initialized = pValue;
    }

    /// <summary>
    /// Unieważnienie zapamiętanych ciągów połączenia
    /// </summary>
    public static void CancelConnection()
    {
      // Only the flags are reset; the old strings stay in the fields until the next read
      // overwrites them.
      cachedDatabaseConnectionFlag = false;
      cachedMasterDatabaseConnectionFlag = false;
    }

    /// <summary>
    /// Pobranie pełnej listy dostępnych konfiguracji
    /// </summary>
    /// <returns></returns>
    public static List<CommonClasses.ConnectionParameters> GetAvailableConfigurations()
    {
      List<CommonClasses.ConnectionParameters> connectionParametersList = new List<CommonClasses.ConnectionParameters>();
      foreach ( DataRow dr in LoadConnectionConfigurationData().Tables[ 0 ].Rows.OfType<DataRow>() )
      {
        // Each stored row becomes one ConnectionParameters; LicenceNumber is Unk2 with every
        // occurrence of the text "registered user" removed.
        CommonClasses.ConnectionParameters cp = new CommonClasses.ConnectionParameters
          {
            ConfigName = BaseClasses.Helpers.DataGettingHelper.ToString( dr["ConfigName" ] ),
            Workstation = BaseClasses.Helpers.DataGettingHelper.ToString( dr["WorkstationId" ] ),
            InstanceName = BaseClasses.Helpers.DataGettingHelper.ToString( dr["DataSource" ] ),
            DatabaseName = BaseClasses.Helpers.DataGettingHelper.ToString( dr["Database" ] ),
            UserName = BaseClasses.Helpers.DataGettingHelper.ToString( dr["User" ] ),
            Password = BaseClasses.Helpers.DataGettingHelper.ToString( dr["Password" ] ),
            AuthenticationMode = BaseClasses.Helpers.DataGettingHelper.ToInt( dr[ "AuthenticationMode" ] ),
            PacketSize = BaseClasses.Helpers.DataGettingHelper.ToString( dr["PacketSize" ] ),
            Timeout = BaseClasses.Helpers.DataGettingHelper.ToString( dr["Timeout"] ),
            LicenceNumber = BaseClasses.Helpers.DataGettingHelper.ToString( dr["Unk2"] ).Replace( "registered user", String.Empty ),
            EncryptConnection = BaseClasses.Helpers.DataGettingHelper.ToBool( dr["EncryptConnection"], false )
          };
        connectionParametersList.Add( cp );
      }
      // Sorting by ConfigName decides which configuration CurrentConnectionParameters picks when
      // none has been set.
      return connectionParametersList.OrderBy( a => a.ConfigName ).ToList();
    }

    /// <summary>
    /// Metoda tworzy nowy obiekt SqlCommand z wbudowanym CommandTimeout
    /// </summary>
    /// <param name="connection"></param>
    /// <returns></returns>
    public static SqlCommand GetNewCommand( SqlConnection connection )
    {
      return new SqlCommand()
        {
          Connection = connection,
          CommandTimeout = connection.ConnectionTimeout
        };
    }

    /// <summary>
    /// Metoda tworzy nowy obiekt połączenia SqlConnection
    /// </summary>
    /// <returns></returns>
    public static SqlConnection GetNewConnection()
    {
      // Builds the connection from the cached current connection string; the connection is
      // returned unopened and the caller owns it and must dispose it.
      return new SqlConnection( FakturyDatabaseConnectionString );
    }

    /// <summary>
    /// Metoda wczytująca konfigurację połączenia
    /// </summary>
    /// <returns></returns>
    public static DataSet LoadConnectionConfigurationData()
    {
      using ( Registry.VirtualRegistry reg = new Registry.VirtualRegistry( Registry.RegistryLocation.LocalMachine ) )
      {
        #region Pobranie danych dotyczących konfiguracji
        // The whole configuration list is stored as a single serialized DataSet in one registry
        // value.
        string serializedConfigurationData = reg.GetString( "ParametryPolaczenia", string.Empty );
        DataSet result;
        if ( !String.IsNullOrEmpty( serializedConfigurationData ) )
        {
          result = BaseClasses.Helpers.SerializationHelper.DeserializeDataSet( serializedConfigurationData );
          // A serialized set lacking EncryptConnection gets that column added with null values,
          // which the ToBool call with a false default then reads as false.
          if ( !result.Tables[ 0 ].Columns.Contains( "EncryptConnection" ) )
            result.Tables[ 0 ].Columns.Add( "EncryptConnection", typeof( bool ) );
        }
        else
        {
          // With nothing stored, a one-table DataSet with the same columns is built, so callers
          // see the same shape either way.
          result = new DataSet( "Config" );
          result.Tables.Add( "Config" );
          result.Tables[ 0 ].Columns.Add( "ConfigName", typeof( string ) );
          result.Tables[ 0 ].Columns.Add( "WorkstationId", typeof( string ) );
          result.Tables[ 0 ].Columns.Add( "DataSource", typeof( string ) );
          result.Tables[ 0 ].Columns.Add( "Database", typeof( string ) );
          result.Tables[ 0 ].Columns.Add( "User", typeof( string ) );
          result.Tables[ 0 ].Columns.Add( "Password", typeof( string ) );
          result.Tables[ 0 ].Columns.Add( "AuthenticationMode", typeof( int ) );
          result.Tables[ 0 ].Columns.Add( "PacketSize", typeof( string ) );
          result.Tables[ 0 ].Columns.Add( "Timeout", typeof( string ) );
          result.Tables[ 0 ].Columns.Add( "Unk2", typeof( string ) );
          result.Tables[ 0 ].Columns.Add( "EncryptConnection", typeof( bool ) );
          // Each value falls back to its DEF_ constant when the registry value is absent; WinAuth
          // is read as a bool and stored as 1 or 0.
          CommonClasses.ConnectionParameters connectionParameters = new CommonClasses.ConnectionParameters
            {
              Workstation = reg.GetString( "WorkstationId", DEF_SERVER_NAME ),
              InstanceName = reg.GetString( "DataSource", DEF_DATASOURCE ),
              DatabaseName = reg.GetString( "Database", DEF_DATABASE ),
              UserName = reg.GetString( "User", DEF_USERNAME ),
              Password = reg.GetString( "Password", DEF_PASSWORD ),
              PacketSize = reg.GetString( "PacketSize", DEF_PACKET_SIZE ),
              Timeout = reg.GetString( "Timeout", DEF_TIMEOUT ),
              AuthenticationMode = BaseClasses.Helpers.DataGettingHelper.ToBool( reg.GetString( "WinAuth", DEF_WINAUTH ) ) ? 1 : 0,
              EncryptConnection = false
            };
          DataRow newRow = result.Tables[ 0 ].NewRow();
          newRow[ "ConfigName" ] = "DEFAULT";
          newRow[ "WorkstationId" ] = connectionParameters.Workstation;
          newRow[ "DataSource" ] = connectionParameters.InstanceName;
          newRow[ "Database" ] = connectionParameters.DatabaseName;
          newRow[ "User" ] = connectionParameters.UserName;
          newRow[ "Password" ] = connectionParameters.Password;
          newRow[ "AuthenticationMode" ] = connectionParameters.WindowsAuthentication ? 1 : 0;
          newRow[ "PacketSize" ] = connectionParameters.PacketSize;
          newRow[ "Timeout" ] = connectionParameters.Timeout;
          newRow[ "EncryptConnection" ] = connectionParameters.EncryptConnection;
          // Unk2 is the concatenation, without separators, of three values read under the Windows
          // NT CurrentVersion key; this second registry handle is disposed in the finally block.
          Registry.VirtualRegistry usr = new Registry.VirtualRegistry( Registry.RegistryLocation.LocalMachine, "SOFTWARE\\Microsoft\\Windows NT\\CurrentVersion" );
          try
          { newRow[ "Unk2" ] = usr.GetString( "ProductName", String.Empty ) + usr.GetString( "ProductId", String.Empty ) + usr.GetString( "RegisteredOwner", String.Empty ); }
          finally
          { ( (IDisposable)usr ).Dispose(); }
          result.Tables[ 0 ].Rows.Add( newRow );
        }
        #endregion
        return result;
      }
    }

    #endregion
    #region Colsty metody
    /// <summary>
    /// Metoda zwracająca obiekt SqlCommand
    /// </summary>
    /// <returns></returns>
    public SqlCommand GetCommand()
    {
      return this.mBazaPolecenie;
    }

    /// <summary>
    /// Metoda odpoweidzialna za uzyskiwanie połączenia z bazą danych
    /// </summary>
    /// <returns>Połączenie z bazą.</returns>
    public SqlConnection GetConnection()
    {
      return this.mBazaPolaczenie;
    }

    /// <summary>
    /// Metoda inicjalizująca połączenie z bazą danych dla bieżącej konfiguracji
    /// </summary>
    public void Initialize()
    {
      Initialize( FakturyDatabaseConnectionString );
    }

    /// <summary>
    /// Metoda inicjalizująca połączenie z bazą danych do zadanego connectionString
    /// </summary>
    /// <param name="connectionString">ConnectionString informacje o połączeniu z bazą danych</param>
    public void Initialize( string connectionString )
    {
      try
      {
        // Cached strings are invalidated first, so later static reads rebuild them.
        CancelConnection();
        if ( this.mBazaPolaczenie != null )
          ConnectionHelper.SafeClose( mBazaPolaczenie );
        this.mBazaPolaczenie.ConnectionString = connectionString;
        // The open only tests the connection string: the finally block closes the connection again
        // on success as well, so callers must open it themselves before use.
        ConnectionHelper.SafeOpen( mBazaPolaczenie );
        this.mBazaPolecenie.Connection = this.mBazaPolaczenie;
        // The shared command takes the connection's ConnectionTimeout as its command timeout.
        mBazaPolecenie.CommandTimeout = mBazaPolaczenie.ConnectionTimeout;
        this.setInitialized( true );
      }
      catch ( Exception ex )
      {
        // On failure the connection is closed, the error is logged when SaveErrorInformation is
        // true, the flag is cleared and the exception is rethrown.
        ConnectionHelper.SafeClose( mBazaPolaczenie );
        if ( SaveErrorInformation )
          BaseClasses.Helpers.ErrorHelper.SaveErrorInformation( ex );
        this.setInitialized( false );
        throw;
      }
      finally
      {
        if ( mBazaPolaczenie != null )
          ConnectionHelper.SafeClose( mBazaPolaczenie );
      }
    }

    /// <summary>
    /// Metoda zamykająca połączenie z bazą danych
    /// </summary>
    public void UsunPolaczenie()
    {
      if ( this.mBazaPolaczenie != null )
      {
        ConnectionHelper.SafeClose( mBazaPolaczenie );
        this.mBazaPolaczenie.Dispose();
      }
      if ( this.mBazaPolecenie != null )
        this.mBazaPolecenie.Dispose();
      this.setInitialized( false );
      // Once both fields are null, GetConnection and GetCommand return null until a new instance
      // is created.
      this.mBazaPolaczenie = null;
      this.mBazaPolecenie = null;
    }
    #endregion
  }
}
