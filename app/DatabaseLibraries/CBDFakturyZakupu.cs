/*
 * Configures the SqlDataAdapter that CBDBase provides, along with its connection, command and
 * DataSet, so that rows of one table can be read, updated and inserted, and adds query methods on
 * top of it. The constructor builds the SELECT, UPDATE and INSERT commands once, binding
 * column-mapped parameters that a later DataAdapter.Update fills from each added or modified
 * DataRow. DajFakture and DajFaktury swap in a SelectCommand built at call time, clear the shared
 * DataSet and refill the same named table, so each call overwrites what the previous one returned.
 * IleZaplacono and UstawNrWyciaguBankowego skip the adapter and go through the base ExecuteScalar
 * and ExecuteQuery helpers. Every string used here, from command text to parameter, column and
 * table names, comes from Check.DajTekst looked up by a numeric key.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using BaseClasses;
using static BaseClasses.Enums.Filtr;
using BaseClasses.Filters;

namespace DatabaseLibraries
{
    /// <summary>
    ///     Klasa odpowiada za komunikację z tabelą faktur zakupu
    /// </summary>
    public class CBDFakturyZakupu : CBDBase
    {
        /// <summary>
        /// Default SELECT text for the adapter. Field initializers run before the constructor body,
        /// so this value is already set when the constructor builds the SelectCommand from it.
        /// </summary>
        private string m_ZapytanieSelect = Check.DajTekst(1087658474);


        /// <summary>
        ///     Konstruktor klasy.
        /// </summary>
        public CBDFakturyZakupu()
        {
            // *******************
            // SELECT
            // *******************
            m_Adapter.SelectCommand = new SqlCommand(m_ZapytanieSelect, m_Connection);
            // Copies the timeout of the inherited m_Command so that adapter reads wait as long as
            // the base class's own commands do. The same copy is made for the update and insert
            // commands below.
            m_Adapter.SelectCommand.CommandTimeout = this.m_Command.CommandTimeout;

            // ***************************
            // UPDATE
            // ***************************
            String str2 = Check.DajTekst(1087653159);
            // The update command shares m_Connection with the select command, so both run on the
            // one connection that the base class opens and closes.
            m_Adapter.UpdateCommand = new SqlCommand(str2, m_Connection);

            // Each Add call takes a parameter name, a SQL type, a size and a source column. During
            // DataAdapter.Update the value of that source column in the row being saved is bound
            // to the parameter. The size caps how much string data is sent, for example 50
            // characters for a VarChar(50) column. For fixed-size types such as Int or DateTime it
            // only restates the type's width. Parameter names must match the placeholders in the
            // command text, or the server rejects the command.
            m_Adapter.UpdateCommand.Parameters.Add(Check.DajTekst(1087660212), SqlDbType.VarChar,    50, Check.DajTekst(1087660197));
            m_Adapter.UpdateCommand.Parameters.Add(Check.DajTekst(1087660245), SqlDbType.BigInt,      8, Check.DajTekst(1087660225));
            m_Adapter.UpdateCommand.Parameters.Add(Check.DajTekst(1087660284), SqlDbType.NVarChar,   30, Check.DajTekst(1087660264));
            m_Adapter.UpdateCommand.Parameters.Add(Check.DajTekst(1087652145), SqlDbType.VarChar,    50, Check.DajTekst(1087652180));
            m_Adapter.UpdateCommand.Parameters.Add(Check.DajTekst(1087660807), SqlDbType.Int,         4, Check.DajTekst(1087649013));
            m_Adapter.UpdateCommand.Parameters.Add(Check.DajTekst(1087644074), SqlDbType.Int,         4, Check.DajTekst(1087648938));
            m_Adapter.UpdateCommand.Parameters.Add(Check.DajTekst(1087660849), SqlDbType.Int,         4, Check.DajTekst(1087660832));
            m_Adapter.UpdateCommand.Parameters.Add(Check.DajTekst(1087652170), SqlDbType.Int,         4, Check.DajTekst(1087652218));
            m_Adapter.UpdateCommand.Parameters.Add(Check.DajTekst(1087660882), SqlDbType.VarChar,   100, Check.DajTekst(1087660872));
            m_Adapter.UpdateCommand.Parameters.Add(Check.DajTekst(1087660897), SqlDbType.DateTime,    8, Check.DajTekst(1087660952));
            m_Adapter.UpdateCommand.Parameters.Add(Check.DajTekst(1087660978), SqlDbType.Int,         4, Check.DajTekst(1087660963));
            m_Adapter.UpdateCommand.Parameters.Add(Check.DajTekst(1087661011), SqlDbType.DateTime,    8, Check.DajTekst(1087661004));
            m_Adapter.UpdateCommand.Parameters.Add(Check.DajTekst(1087661048), SqlDbType.DateTime,    8, Check.DajTekst(1087660565));
            m_Adapter.UpdateCommand.Parameters.Add(Check.DajTekst(1087660545), SqlDbType.DateTime,    8, Check.DajTekst(1087660604));
            m_Adapter.UpdateCommand.Parameters.Add(Check.DajTekst(1087660586), SqlDbType.Int,         4, Check.DajTekst(1087660609));
            m_Adapter.UpdateCommand.Parameters.Add(Check.DajTekst(1087660647), SqlDbType.Int,         4, Check.DajTekst(1087660700));
            m_Adapter.UpdateCommand.Parameters.Add(Check.DajTekst(1087660724), SqlDbType.Int,         4, Check.DajTekst(1087660717));
            m_Adapter.UpdateCommand.Parameters.Add(Check.DajTekst(1087660741), SqlDbType.Int,         4, Check.DajTekst(1087660796));
            m_Adapter.UpdateCommand.Parameters.Add(Check.DajTekst(1087663382), SqlDbType.VarChar,   100, Check.DajTekst(1087663363));
            m_Adapter.UpdateCommand.Parameters.Add(Check.DajTekst(1087663423), SqlDbType.VarChar,   100, Check.DajTekst(1087663405));
            m_Adapter.UpdateCommand.Parameters.Add(Check.DajTekst(1087663450), SqlDbType.VarChar,   100, Check.DajTekst(1087663432));
            // The Float parameters map to SQL float columns. Their size of 8 matches the width of
            // a double.
            m_Adapter.UpdateCommand.Parameters.Add(Check.DajTekst(1087663481), SqlDbType.Float,       8, Check.DajTekst(1087663509));
            m_Adapter.UpdateCommand.Parameters.Add(Check.DajTekst(1087663488), SqlDbType.Float,       8, Check.DajTekst(1087663549));
            m_Adapter.UpdateCommand.Parameters.Add(Check.DajTekst(1087663529), SqlDbType.Float,       8, Check.DajTekst(1087663553));
            m_Adapter.UpdateCommand.Parameters.Add(Check.DajTekst(1087652205), SqlDbType.Int,         4, Check.DajTekst(1087652253));
            m_Adapter.UpdateCommand.Parameters.Add(Check.DajTekst(1087663131), SqlDbType.Float,       8, Check.DajTekst(1087663153));
            m_Adapter.UpdateCommand.Parameters.Add(Check.DajTekst(1087663190), SqlDbType.VarChar,    50, Check.DajTekst(1087663169));
            m_Adapter.UpdateCommand.Parameters.Add(Check.DajTekst(1087663286), SqlDbType.Int,         4, Check.DajTekst(1087663264));
            m_Adapter.UpdateCommand.Parameters.Add(Check.DajTekst(1087663325), SqlDbType.Int,         4, Check.DajTekst(1087663348));
            // Bit parameters carry the row's boolean columns. A DBNull value in the row is sent as
            // SQL NULL, not as false.
            m_Adapter.UpdateCommand.Parameters.Add(Check.DajTekst(1087663342), SqlDbType.Bit,         1, Check.DajTekst(1087663901));
            m_Adapter.UpdateCommand.Parameters.Add(Check.DajTekst(1087663952), SqlDbType.Bit,         1, Check.DajTekst(1087663937));
            m_Adapter.UpdateCommand.Parameters.Add(Check.DajTekst(1087663985), SqlDbType.Bit,         1, Check.DajTekst(1087663982));
            m_Adapter.UpdateCommand.Parameters.Add(Check.DajTekst(1087664030), SqlDbType.Bit,         1, Check.DajTekst(1087664015));
            // The longest text parameter, at 2000 characters. Longer values in the row are cut to
            // this size when they are sent.
            m_Adapter.UpdateCommand.Parameters.Add(Check.DajTekst(1087664063), SqlDbType.VarChar,  2000, Check.DajTekst(1087664045));
            m_Adapter.UpdateCommand.Parameters.Add(Check.DajTekst(1087664090), SqlDbType.VarChar,    50, Check.DajTekst(1087664112));
            m_Adapter.UpdateCommand.Parameters.Add(Check.DajTekst(1087664105), SqlDbType.VarChar,    50, Check.DajTekst(1087663621));
            m_Adapter.UpdateCommand.Parameters.Add(Check.DajTekst(1087663664), SqlDbType.Float,       8, Check.DajTekst(1087663662));
            m_Adapter.UpdateCommand.Parameters.Add(Check.DajTekst(1087663738), SqlDbType.Int,         4, Check.DajTekst(1087663721));
            m_Adapter.UpdateCommand.Parameters.Add(Check.DajTekst(1087663751), SqlDbType.VarChar,  1000, Check.DajTekst(1087663807));
            m_Adapter.UpdateCommand.Parameters.Add(Check.DajTekst(1087663830), SqlDbType.VarChar,   600, Check.DajTekst(1087663822));
            m_Adapter.UpdateCommand.Parameters.Add(Check.DajTekst(1087663865), SqlDbType.VarChar,    20, Check.DajTekst(1087662355));
            m_Adapter.UpdateCommand.Parameters.Add(Check.DajTekst(1087662348), SqlDbType.VarChar,  1000, Check.DajTekst(1087662393));
            m_Adapter.UpdateCommand.Parameters.Add(Check.DajTekst(1087662421), SqlDbType.VarChar,   600, Check.DajTekst(1087662414));
            m_Adapter.UpdateCommand.Parameters.Add(Check.DajTekst(1087662458), SqlDbType.VarChar,    20, Check.DajTekst(1087662441));
            m_Adapter.UpdateCommand.Parameters.Add(Check.DajTekst(1087662471), SqlDbType.Int,         4, Check.DajTekst(1087662513));
            m_Adapter.UpdateCommand.Parameters.Add(Check.DajTekst(1087662265), SqlDbType.Int,         4, Check.DajTekst(1087662294));
            m_Adapter.UpdateCommand.Parameters.Add(Check.DajTekst(1087662278), SqlDbType.VarChar,    50, Check.DajTekst(1087662325));
            m_Adapter.UpdateCommand.Parameters.Add(Check.DajTekst(1087662307), SqlDbType.DateTime,    8, Check.DajTekst(1087662866));
            m_Adapter.UpdateCommand.Parameters.Add(Check.DajTekst(1087662852), SqlDbType.Int,         4, Check.DajTekst(1087662901));
            m_Adapter.UpdateCommand.Parameters.Add(Check.DajTekst(1087662885), SqlDbType.VarChar,    50, Check.DajTekst(1087662928));
            m_Adapter.UpdateCommand.Parameters.Add(Check.DajTekst(1087662926), SqlDbType.DateTime,    8, Check.DajTekst(1087662961));
            m_Adapter.UpdateCommand.Parameters.Add(Check.DajTekst(1087663061), SqlDbType.VarChar,    50, Check.DajTekst(1087663043));
            m_Adapter.UpdateCommand.Parameters.Add(Check.DajTekst(1087662800), SqlDbType.Bit,         1, Check.DajTekst(1087662792));
            m_Adapter.UpdateCommand.Parameters.Add(Check.DajTekst(1087662819), SqlDbType.Bit,         1, Check.DajTekst(1087657220));
            m_Adapter.UpdateCommand.Parameters.Add(Check.DajTekst(1087657272), SqlDbType.Bit,         1, Check.DajTekst(1087657308));
            m_Adapter.UpdateCommand.Parameters.Add(Check.DajTekst(1087657331), SqlDbType.Bit,         1, Check.DajTekst(1087657364));
            // This is the 57th and last update parameter, and it has no counterpart in the insert
            // list below. Apart from it, the insert list repeats these lines in the same order
            // with the same names, types, sizes and source columns. A column added to or removed
            // from one list must be changed in the other too.
            m_Adapter.UpdateCommand.Parameters.Add(Check.DajTekst(1087656986), SqlDbType.Int,         4, Check.DajTekst(1087656968));

            // The timeout is set after the parameters are added. Order does not matter here, but
            // the command must exist before either step.
            m_Adapter.UpdateCommand.CommandTimeout = this.m_Command.CommandTimeout;

            // ***************************
            // INSERT
            // ***************************
            String str3 = Check.DajTekst(1087652236);
            // The insert command uses this.m_Connection, the same connection object as the select
            // and update commands, so the whole adapter works against one connection.
            m_Adapter.InsertCommand = new SqlCommand(str3, this.m_Connection);

            // The 56 insert parameters mirror update parameters 1 to 56 one for one. Each row
            // inserted through the adapter therefore supplies the same column values as an update
            // of that row, minus the final update-only parameter.
            m_Adapter.InsertCommand.Parameters.Add(Check.DajTekst(1087660212), SqlDbType.VarChar,    50, Check.DajTekst(1087660197));
            m_Adapter.InsertCommand.Parameters.Add(Check.DajTekst(1087660245), SqlDbType.BigInt,      8, Check.DajTekst(1087660225));
            m_Adapter.InsertCommand.Parameters.Add(Check.DajTekst(1087660284), SqlDbType.NVarChar,   30, Check.DajTekst(1087660264));
            m_Adapter.InsertCommand.Parameters.Add(Check.DajTekst(1087652145), SqlDbType.VarChar,    50, Check.DajTekst(1087652180));
            m_Adapter.InsertCommand.Parameters.Add(Check.DajTekst(1087660807), SqlDbType.Int,         4, Check.DajTekst(1087649013));
            m_Adapter.InsertCommand.Parameters.Add(Check.DajTekst(1087644074), SqlDbType.Int,         4, Check.DajTekst(1087648938));
            m_Adapter.InsertCommand.Parameters.Add(Check.DajTekst(1087660849), SqlDbType.Int,         4, Check.DajTekst(1087660832));
            m_Adapter.InsertCommand.Parameters.Add(Check.DajTekst(1087652170), SqlDbType.Int,         4, Check.DajTekst(1087652218));
            m_Adapter.InsertCommand.Parameters.Add(Check.DajTekst(1087660882), SqlDbType.VarChar,   100, Check.DajTekst(1087660872));
            m_Adapter.InsertCommand.Parameters.Add(Check.DajTekst(1087660897), SqlDbType.DateTime,    8, Check.DajTekst(1087660952));
            m_Adapter.InsertCommand.Parameters.Add(Check.DajTekst(1087660978), SqlDbType.Int,         4, Check.DajTekst(1087660963));
            m_Adapter.InsertCommand.Parameters.Add(Check.DajTekst(1087661011), SqlDbType.DateTime,    8, Check.DajTekst(1087661004));
            m_Adapter.InsertCommand.Parameters.Add(Check.DajTekst(1087661048), SqlDbType.DateTime,    8, Check.DajTekst(1087660565));
            m_Adapter.InsertCommand.Parameters.Add(Check.DajTekst(1087660545), SqlDbType.DateTime,    8, Check.DajTekst(1087660604));
            m_Adapter.InsertCommand.Parameters.Add(Check.DajTekst(1087660586), SqlDbType.Int,         4, Check.DajTekst(1087660609));
            m_Adapter.InsertCommand.Parameters.Add(Check.DajTekst(1087660647), SqlDbType.Int,         4, Check.DajTekst(1087660700));
            m_Adapter.InsertCommand.Parameters.Add(Check.DajTekst(1087660724), SqlDbType.Int,         4, Check.DajTekst(1087660717));
            m_Adapter.InsertCommand.Parameters.Add(Check.DajTekst(1087660741), SqlDbType.Int,         4, Check.DajTekst(1087660796));
            m_Adapter.InsertCommand.Parameters.Add(Check.DajTekst(1087663382), SqlDbType.VarChar,   100, Check.DajTekst(1087663363));
            m_Adapter.InsertCommand.Parameters.Add(Check.DajTekst(1087663423), SqlDbType.VarChar,   100, Check.DajTekst(1087663405));
            m_Adapter.InsertCommand.Parameters.Add(Check.DajTekst(1087663450), SqlDbType.VarChar,   100, Check.DajTekst(1087663432));
            m_Adapter.InsertCommand.Parameters.Add(Check.DajTekst(1087663481), SqlDbType.Float,       8, Check.DajTekst(1087663509));
            m_Adapter.InsertCommand.Parameters.Add(Check.DajTekst(1087663488), SqlDbType.Float,       8, Check.DajTekst(1087663549));
            m_Adapter.InsertCommand.Parameters.Add(Check.DajTekst(1087663529), SqlDbType.Float,       8, Check.DajTekst(1087663553));
            m_Adapter.InsertCommand.Parameters.Add(Check.DajTekst(1087652205), SqlDbType.Int,         4, Check.DajTekst(1087652253));
            m_Adapter.InsertCommand.Parameters.Add(Check.DajTekst(1087663131), SqlDbType.Float,       8, Check.DajTekst(1087663153));
            m_Adapter.InsertCommand.Parameters.Add(Check.DajTekst(1087663190), SqlDbType.VarChar,    50, Check.DajTekst(1087663169));
            m_Adapter.InsertCommand.Parameters.Add(Check.DajTekst(1087663286), SqlDbType.Int,         4, Check.DajTekst(1087663264));
            m_Adapter.InsertCommand.Parameters.Add(Check.DajTekst(1087663325), SqlDbType.Int,         4, Check.DajTekst(1087663348));
            m_Adapter.InsertCommand.Parameters.Add(Check.DajTekst(1087663342), SqlDbType.Bit,         1, Check.DajTekst(1087663901));
            m_Adapter.InsertCommand.Parameters.Add(Check.DajTekst(1087663952), SqlDbType.Bit,         1, Check.DajTekst(1087663937));
            m_Adapter.InsertCommand.Parameters.Add(Check.DajTekst(1087663985), SqlDbType.Bit,         1, Check.DajTekst(1087663982));
            m_Adapter.InsertCommand.Parameters.Add(Check.DajTekst(1087664030), SqlDbType.Bit,         1, Check.DajTekst(1087664015));
            m_Adapter.InsertCommand.Parameters.Add(Check.DajTekst(1087664063), SqlDbType.VarChar,  2000, Check.DajTekst(1087664045));
            m_Adapter.InsertCommand.Parameters.Add(Check.DajTekst(1087664090), SqlDbType.VarChar,    50, Check.DajTekst(1087664112));
            m_Adapter.InsertCommand.Parameters.Add(Check.DajTekst(1087664105), SqlDbType.VarChar,    50, Check.DajTekst(1087663621));
            m_Adapter.InsertCommand.Parameters.Add(Check.DajTekst(1087663664), SqlDbType.Float,       8, Check.DajTekst(1087663662));
            m_Adapter.InsertCommand.Parameters.Add(Check.DajTekst(1087663738), SqlDbType.Int,         4, Check.DajTekst(1087663721));
            m_Adapter.InsertCommand.Parameters.Add(Check.DajTekst(1087663751), SqlDbType.VarChar,  1000, Check.DajTekst(1087663807));
            m_Adapter.InsertCommand.Parameters.Add(Check.DajTekst(1087663830), SqlDbType.VarChar,   600, Check.DajTekst(1087663822));
            m_Adapter.InsertCommand.Parameters.Add(Check.DajTekst(1087663865), SqlDbType.VarChar,    20, Check.DajTekst(1087662355));
            m_Adapter.InsertCommand.Parameters.Add(Check.DajTekst(1087662348), SqlDbType.VarChar,  1000, Check.DajTekst(1087662393));
            m_Adapter.InsertCommand.Parameters.Add(Check.DajTekst(1087662421), SqlDbType.VarChar,   600, Check.DajTekst(1087662414));
            m_Adapter.InsertCommand.Parameters.Add(Check.DajTekst(1087662458), SqlDbType.VarChar,    20, Check.DajTekst(1087662441));
            m_Adapter.InsertCommand.Parameters.Add(Check.DajTekst(1087662471), SqlDbType.Int,         4, Check.DajTekst(1087662513));
            m_Adapter.InsertCommand.Parameters.Add(Check.DajTekst(1087662265), SqlDbType.Int,         4, Check.DajTekst(1087662294));
            m_Adapter.InsertCommand.Parameters.Add(Check.DajTekst(1087662278), SqlDbType.VarChar,    50, Check.DajTekst(1087662325));
            m_Adapter.InsertCommand.Parameters.Add(Check.DajTekst(1087662307), SqlDbType.DateTime,    8, Check.DajTekst(1087662866));
            m_Adapter.InsertCommand.Parameters.Add(Check.DajTekst(1087662852), SqlDbType.Int,         4, Check.DajTekst(1087662901));
            m_Adapter.InsertCommand.Parameters.Add(Check.DajTekst(1087662885), SqlDbType.VarChar,    50, Check.DajTekst(1087662928));
            m_Adapter.InsertCommand.Parameters.Add(Check.DajTekst(1087662926), SqlDbType.DateTime,    8, Check.DajTekst(1087662961));
            m_Adapter.InsertCommand.Parameters.Add(Check.DajTekst(1087663061), SqlDbType.VarChar,    50, Check.DajTekst(1087663043));
            m_Adapter.InsertCommand.Parameters.Add(Check.DajTekst(1087662800), SqlDbType.Bit,         1, Check.DajTekst(1087662792));
            m_Adapter.InsertCommand.Parameters.Add(Check.DajTekst(1087662819), SqlDbType.Bit,         1, Check.DajTekst(1087657220));
            m_Adapter.InsertCommand.Parameters.Add(Check.DajTekst(1087657272), SqlDbType.Bit,         1, Check.DajTekst(1087657308));
            m_Adapter.InsertCommand.Parameters.Add(Check.DajTekst(1087657331), SqlDbType.Bit,         1, Check.DajTekst(1087657364));

            // The insert command gets the base command timeout as well, so all three adapter
            // commands have the same limit.
            m_Adapter.InsertCommand.CommandTimeout = this.m_Command.CommandTimeout;
        }

        /// <summary>
        ///     Metoda zwraca wiersz faktury określony
        ///     przez zmienną idFaktury.
        /// </summary>
        /// <param name="idFaktury">ID faktury</param>
        /// <returns>Wiersz z faktury</returns>
        public DataRow DajFakture(int idFaktury)
        {
            // The try/finally wraps the whole lookup, so the connection is closed whether the row
            // is found, the "not found" exception is thrown, or Fill itself fails.
            try
            {
                // The id is placed into the {0} slot of the looked-up template. The template must
                // contain that slot, or String.Format inserts nothing and the query is not
                // filtered by id.
                string zapytanie = String.Format(Check.DajTekst(1087655249), idFaktury);
                // This replaces the SelectCommand built in the constructor. After this method
                // runs, the adapter keeps selecting with this one-invoice query until something
                // sets the command again.
                m_Adapter.SelectCommand = new SqlCommand(zapytanie, m_Connection);

                // Opens the connection through the base helper before Fill. ZamknijPolaczenie in
                // the finally block undoes it.
                OtworzPolaczenie();

                // Fill adds rows to whatever the named table already holds, so clearing the
                // DataSet first leaves only this query's rows. The same clear also empties the
                // table that a DataView returned earlier by DajFaktury is based on.
                m_DataSet.Clear();
                m_Adapter.Fill(m_DataSet, Check.DajTekst(1087655272));

                DataRow dataRow;
                // The table is looked up by the same key used in Fill and in DajFaktury. Both
                // methods therefore share one DataTable.
                DataRowCollection wiersze = m_DataSet.Tables[Check.DajTekst(1087655272)].Rows;
                // When the query returns several rows, only the first is used and the rest are
                // ignored. When it returns none, the method throws instead of returning null.
                if (wiersze.Count > 0)
                {
                    dataRow = wiersze[0];
                }
                else
                {
                    // The EExFaktury message is formatted with the requested id. For example,
                    // asking for id 17 with no matching row yields a message built from the
                    // template and 17, and the connection is still closed by the finally block.
                    throw new BaseClasses.EExFaktury(String.Format(Check.DajTekst(1087656879), idFaktury));
                }
                // The returned row belongs to the shared DataSet table. The next DajFakture or
                // DajFaktury call clears that table, so callers should finish with the row before
                // another query on this instance.
                return dataRow;
            }
            finally
            {
                // Runs on every exit path, including the exception thrown above.
                ZamknijPolaczenie();
            }
        }

        /// <summary>
        ///     Metoda zwraca rekordy faktur, określone
        ///     przez podany filtr
        /// </summary>
        /// <param name="filtrFaktur">Filtr faktur</param>
        /// <returns>Odfiltrowane rekordy faktur</returns>
        public DataView DajFaktury(CFiltrFaktur filtrFaktur)
        {
            // The query is kept in two parts. The first part is fixed. Zapytanie2 begins with
            // fixed text, collects one optional condition per active filter setting, and ends with
            // the closing text appended after the last check.
            String Zapytanie = Check.DajTekst(1087655300);
            String Zapytanie2 = Check.DajTekst(1087659926);

            // Each optional block below is added only when its status field in the filter equals
            // Status.Ro. Blocks whose status has any other value add nothing, so an empty filter
            // produces the fixed text plus the closing text.
            if (filtrFaktur.StatusDatyOdDo == Status.Ro)
            {
                // The dates are converted to integers by DateTimeHelper.ToInt before they are put
                // into the query, so the conditions compare integer forms of the dates, not SQL
                // date values.
                int dataOd = BaseClasses.Helpers.DateTimeHelper.ToInt(filtrFaktur.DataOd);
                int dataDo = BaseClasses.Helpers.DateTimeHelper.ToInt(filtrFaktur.DataDo);

                // The lower and upper bounds are appended as two separate conditions, each
                // formatted into its own template, with the start date first and the end date
                // second.
                Zapytanie2 += String.Format(Check.DajTekst(1087655591), dataOd);
                Zapytanie2 += String.Format(Check.DajTekst(1087655617), dataDo);
            }
            if (filtrFaktur.StatusRozliczenie == Status.Ro)
            {
                // Only the values Rt and Ra of Rozliczenie add a condition. Any other value adds
                // nothing, even when its status is active, which leaves the query unfiltered on
                // this point.
                if (filtrFaktur.Rozliczenie == Rozliczenie.Rt)
                {
                    Zapytanie2 += Check.DajTekst(1087660016);
                }
                if (filtrFaktur.Rozliczenie == Rozliczenie.Ra)
                {
                    Zapytanie2 += Check.DajTekst(1087660009);
                }
            }
            // Timeliness is judged against today's date, not against the filter's DataOd or
            // DataDo, so the same filter can return different rows on different days.
            if (filtrFaktur.StatusTerminowosc == Status.Ro)
            {
                // DateTime.Today has no time part, so the integer is the same for every call made
                // on one calendar day.
                int TerminNa = BaseClasses.Helpers.DateTimeHelper.ToInt(DateTime.Today);

                // As with Rozliczenie, only the values Rt and Ra of Terminowosc add a condition,
                // and each formats today's integer date into its template.
                if (filtrFaktur.Terminowosc == Terminowosc.Rt)
                {
                    Zapytanie2 += String.Format(Check.DajTekst(1087659534), TerminNa);
                }
                if (filtrFaktur.Terminowosc == Terminowosc.Ra)
                {
                    Zapytanie2 += String.Format(Check.DajTekst(1087659610), TerminNa);
                }
            }
            // The id is concatenated straight after the looked-up text. For example, with only
            // this filter active and IdKontrahenta 42, the final query is Zapytanie, then the base
            // part of Zapytanie2, then the text for key 1087659625 followed by 42, then the
            // closing text.
            if (filtrFaktur.StatusKontrahent == Status.Ro)
            {
                Zapytanie2 += Check.DajTekst(1087659625) + filtrFaktur.IdKontrahenta;
            }
            // This works the same way as the contractor condition, using IdPodmiotu.
            if (filtrFaktur.StatusPodmiot == Status.Ro)
            {
                Zapytanie2 += Check.DajTekst(1087659698) + filtrFaktur.IdPodmiotu;
            }
            // This works the same way as the contractor condition, using IdUzytkownika.
            if (filtrFaktur.StatusUzytkownik == Status.Ro)
            {
                Zapytanie2 += Check.DajTekst(1087659728) + filtrFaktur.IdUzytkownika;
            }
            // Only the values Br and Ba of Blokada add a condition. Any other value leaves this
            // part of the query unchanged.
            if (filtrFaktur.StatusBlokada == Status.Ro)
            {
                if (filtrFaktur.Blokada == Blokada.Br)
                {
                    Zapytanie2 += Check.DajTekst(1087659760);
                }
                if (filtrFaktur.Blokada == Blokada.Ba)
                {
                    Zapytanie2 += Check.DajTekst(1087659755);
                }
            }

            // The closing text is always appended last, after every optional condition, so no
            // condition may be added after this line.
            Zapytanie2 += Check.DajTekst(1087658242);

            // Replaces the adapter's SelectCommand with the assembled text, the same way
            // DajFakture does. The two halves are joined with no separator, so any spacing has to
            // be in the looked-up texts themselves.
            m_Adapter.SelectCommand = new SqlCommand(Zapytanie + Zapytanie2, m_Connection);

            try
            {
                OtworzPolaczenie();

                // Clearing before Fill keeps rows from an earlier DajFakture or DajFaktury call
                // out of the result.
                m_DataSet.Clear();
                m_Adapter.Fill(m_DataSet, Check.DajTekst(1087655272));

                // Returns the table's DefaultView, which stays bound to the shared DataSet table.
                // A later query on this instance clears and refills that table, and the view then
                // shows the new rows. An empty result gives an empty view, not an exception.
                return m_DataSet.Tables[Check.DajTekst(1087655272)].DefaultView;
            }
            finally
            {
                // The connection is closed even when Fill throws. The query text is built before
                // the try block, so it is not covered by this finally.
                ZamknijPolaczenie();
            }
        }

        /// <summary>
        /// Formats the id into a scalar query, runs it through the base ExecuteScalar and converts
        /// the single value it returns to decimal with DataGettingHelper.ToDecimalRounded, passing
        /// 0 and 2 as the helper's further arguments. This method does not touch the adapter or the
        /// shared DataSet.
        /// </summary>
        public decimal IleZaplacono (int idFaktury)
        {
            return BaseClasses.Helpers.DataGettingHelper.ToDecimalRounded(ExecuteScalar(String.Format(Check.DajTekst(1087655659), idFaktury)), 0, 2);
        }

        /// <summary>
        /// Writes nrWyciagu into the row for the given invoice id through the base ExecuteQuery.
        /// </summary>
        public void UstawNrWyciaguBankowego(int idFaktury, String nrWyciagu)
        {
            // The text is passed as a SqlParameter, not formatted into the command, so its value
            // is sent separately from the command text. The parameter name from DajTekst must
            // match the placeholder in the command template.
            SqlParameter[] parametry = 
            {
                new SqlParameter(Check.DajTekst(1087654214), nrWyciagu)
            };

            // Only idFaktury is formatted into the command text. nrWyciagu travels in the
            // parameter array.
            ExecuteQuery(String.Format(Check.DajTekst(1087654263), idFaktury), parametry);
        }
    }
}
