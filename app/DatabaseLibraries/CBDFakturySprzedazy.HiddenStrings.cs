/*
 * Reads and writes rows of one table in the inherited dataset, looked up by id or by a filter
 * object, through the shared adapter and command from CBDBase. The constructor gives the adapter
 * an initial select, an update command assembled from many text fragments and an insert command,
 * each parameter mapped to a row column by source column name. Read methods replace the adapter's
 * select command with text built from an id or the filter settings, open the connection, clear and
 * refill one table, and close the connection in a finally block. Scalar lookups either set text on
 * m_Command or call the inherited ExecuteScalar.
 */
using System.Text;

namespace DatabaseLibraries
{
	using System;
	using System.Data;
	using System.Data.SqlClient;
	using BaseClasses.Helpers;
	using BaseClasses.Filters;
	using static BaseClasses.Enums.Filtr;

	/// <summary>
	/// Holds no state of its own beyond the initial select text; connection, command, adapter and
	/// dataset come from CBDBase, and the methods that use m_Command or the adapter open and close
	/// the connection themselves.
	/// </summary>
	public class CBDFakturySprzedazy : CBDBase
	{
		/// <summary>
		/// Used only to build the first select command; DajFakture and DajFaktury overwrite the
		/// adapter's select command, after which the adapter no longer uses this text.
		/// </summary>
		private string m_FakturaSelect;
		public CBDFakturySprzedazy()
			: base()
		{
			m_FakturaSelect = m.a(-602195426);
			// The constructor's select, update and insert commands all copy m_Command's timeout,
			// while the commands built later in DajFakture and DajFaktury skip this and keep the
			// SqlCommand default of 30 seconds.
			m_Adapter.SelectCommand = new System.Data.SqlClient.SqlCommand(m_FakturaSelect, m_Connection);
			m_Adapter.SelectCommand.CommandTimeout = m_Command.CommandTimeout;
			// The update text is joined from 71 fragments with no separator added between them, so
			// any spacing between clauses must already be inside the fragments.
			StringBuilder builder = new StringBuilder();
			builder.Append(m.a(-602196302));
			builder.Append(m.a(-602196227));
			builder.Append(m.a(-602196463));
			builder.Append(m.a(-602196411));
			builder.Append(m.a(-602196356));
			builder.Append(m.a(-602196591));
			builder.Append(m.a(-602196530));
			builder.Append(m.a(-602196482));
			builder.Append(m.a(-602196717));
			builder.Append(m.a(-602196662));
			builder.Append(m.a(-602196637));
			builder.Append(m.a(-602196840));
			builder.Append(m.a(-602196815));
			builder.Append(m.a(-602196765));
			builder.Append(m.a(-602196975));
			builder.Append(m.a(-602196921));
			builder.Append(m.a(-602196872));
			builder.Append(m.a(-602197103));
			builder.Append(m.a(-602197045));
			builder.Append(m.a(-602196995));
			builder.Append(m.a(-602197228));
			builder.Append(m.a(-602197171));
			builder.Append(m.a(-602197152));
			builder.Append(m.a(-602197352));
			builder.Append(m.a(-602197304));
			builder.Append(m.a(-602197255));
			builder.Append(m.a(-602197461));
			builder.Append(m.a(-602197415));
			builder.Append(m.a(-602197618));
			builder.Append(m.a(-602197593));
			builder.Append(m.a(-602197540));
			builder.Append(m.a(-602197511));
			builder.Append(m.a(-602197734));
			builder.Append(m.a(-602197705));
			builder.Append(m.a(-602197678));
			builder.Append(m.a(-602197860));
			builder.Append(m.a(-602197840));
			builder.Append(m.a(-602197781));
			builder.Append(m.a(-602198014));
			builder.Append(m.a(-602197964));
			builder.Append(m.a(-602197916));
			builder.Append(m.a(-602198124));
			builder.Append(m.a(-602198070));
			builder.Append(m.a(-602198023));
			builder.Append(m.a(-602198228));
			builder.Append(m.a(-602198207));
			builder.Append(m.a(-602198153));
			builder.Append(m.a(-602198362));
			builder.Append(m.a(-602198314));
			builder.Append(m.a(-602198524));
			builder.Append(m.a(-602198480));
			builder.Append(m.a(-602198429));
			builder.Append(m.a(-602198630));
			builder.Append(m.a(-602198577));
			builder.Append(m.a(-602198556));
			builder.Append(m.a(-602198753));
			builder.Append(m.a(-602198736));
			builder.Append(m.a(-602198679));
			builder.Append(m.a(-602198910));
			builder.Append(m.a(-602198861));
			builder.Append(m.a(-602198812));
			builder.Append(m.a(-602199022));
			builder.Append(m.a(-602198952));
			builder.Append(m.a(-602199161));
			builder.Append(m.a(-602199118));
			builder.Append(m.a(-602199043));
			builder.Append(m.a(-602199253));
			builder.Append(m.a(-602199210));
			builder.Append(m.a(-602199396));
			builder.Append(m.a(-602199353));
			builder.Append(m.a(-602199311));
			// The joined text must name every parameter added below; a placeholder without a
			// matching parameter makes the server reject the statement when the adapter runs it.
			string cmdUpdate = builder.ToString();
			// Both write commands are set by hand and no delete command is assigned, so the
			// adapter can send updates and inserts but throws if Update meets a deleted row.
			m_Adapter.UpdateCommand = new System.Data.SqlClient.SqlCommand(cmdUpdate, m_Connection);
			// Each Add binds a named parameter of the given SQL type and size to a source column;
			// during Update the adapter reads the current value of that column in each changed
			// row, and SqlClient matches parameters by name, so the order here does not matter.
			m_Adapter.UpdateCommand.Parameters.Add(m.a(-602199505), System.Data.SqlDbType.VarChar, 50, m.a(-602199490));
			m_Adapter.UpdateCommand.Parameters.Add(m.a(-602199474), System.Data.SqlDbType.BigInt, 8, m.a(-602199462));
			m_Adapter.UpdateCommand.Parameters.Add(m.a(-602199449), System.Data.SqlDbType.NVarChar, 30, m.a(-602199437));
			m_Adapter.UpdateCommand.Parameters.Add(m.a(-602199652), System.Data.SqlDbType.Int, 4, m.a(-602177938));
			m_Adapter.UpdateCommand.Parameters.Add(m.a(-602182863), System.Data.SqlDbType.Int, 4, m.a(-602177999));
			m_Adapter.UpdateCommand.Parameters.Add(m.a(-602199638), System.Data.SqlDbType.Int, 4, m.a(-602199621));
			m_Adapter.UpdateCommand.Parameters.Add(m.a(-602199607), System.Data.SqlDbType.VarChar, 100, m.a(-602199597));
			m_Adapter.UpdateCommand.Parameters.Add(m.a(-602199558), System.Data.SqlDbType.DateTime, 8, m.a(-602199805));
			m_Adapter.UpdateCommand.Parameters.Add(m.a(-602199767), System.Data.SqlDbType.Int, 4, m.a(-602199752));
			m_Adapter.UpdateCommand.Parameters.Add(m.a(-602199736), System.Data.SqlDbType.DateTime, 8, m.a(-602199721));
			m_Adapter.UpdateCommand.Parameters.Add(m.a(-602199709), System.Data.SqlDbType.DateTime, 8, m.a(-602199922));
			m_Adapter.UpdateCommand.Parameters.Add(m.a(-602199910), System.Data.SqlDbType.DateTime, 8, m.a(-602199897));
			m_Adapter.UpdateCommand.Parameters.Add(m.a(-602199887), System.Data.SqlDbType.Int, 4, m.a(-602199846));
			m_Adapter.UpdateCommand.Parameters.Add(m.a(-602199812), System.Data.SqlDbType.Int, 4, m.a(-602200057));
			m_Adapter.UpdateCommand.Parameters.Add(m.a(-602200017), System.Data.SqlDbType.Int, 4, m.a(-602200010));
			m_Adapter.UpdateCommand.Parameters.Add(m.a(-602199970), System.Data.SqlDbType.Int, 4, m.a(-602199961));
			m_Adapter.UpdateCommand.Parameters.Add(m.a(-602200179), System.Data.SqlDbType.VarChar, 100, m.a(-602200168));
			m_Adapter.UpdateCommand.Parameters.Add(m.a(-602200156), System.Data.SqlDbType.VarChar, 100, m.a(-602200138));
			// For string parameters the size caps what is sent, so a longer value in the source
			// column is cut to 1000 characters here.
			m_Adapter.UpdateCommand.Parameters.Add(m.a(-602200127), System.Data.SqlDbType.VarChar, 1000, m.a(-602200109));
			m_Adapter.UpdateCommand.Parameters.Add(m.a(-602200094), System.Data.SqlDbType.Float, 8, m.a(-602200306));
			m_Adapter.UpdateCommand.Parameters.Add(m.a(-602200293), System.Data.SqlDbType.Float, 8, m.a(-602200282));
			m_Adapter.UpdateCommand.Parameters.Add(m.a(-602200270), System.Data.SqlDbType.Float, 8, m.a(-602200230));
			m_Adapter.UpdateCommand.Parameters.Add(m.a(-602200221), System.Data.SqlDbType.Int, 4, m.a(-602200205));
			m_Adapter.UpdateCommand.Parameters.Add(m.a(-602200448), System.Data.SqlDbType.Float, 8, m.a(-602200406));
			m_Adapter.UpdateCommand.Parameters.Add(m.a(-602200371), System.Data.SqlDbType.Int, 4, m.a(-602200358));
			m_Adapter.UpdateCommand.Parameters.Add(m.a(-602200352), System.Data.SqlDbType.VarChar, 100, m.a(-602200566));
			m_Adapter.UpdateCommand.Parameters.Add(m.a(-602200531), System.Data.SqlDbType.VarChar, 50, m.a(-602200517));
			m_Adapter.UpdateCommand.Parameters.Add(m.a(-602200506), System.Data.SqlDbType.Int, 4, m.a(-602200465));
			m_Adapter.UpdateCommand.Parameters.Add(m.a(-602200459), System.Data.SqlDbType.Bit, 1, m.a(-602200698));
			m_Adapter.UpdateCommand.Parameters.Add(m.a(-602200688), System.Data.SqlDbType.Bit, 1, m.a(-602200641));
			m_Adapter.UpdateCommand.Parameters.Add(m.a(-602200629), System.Data.SqlDbType.Bit, 1, m.a(-602200614));
			m_Adapter.UpdateCommand.Parameters.Add(m.a(-602200598), System.Data.SqlDbType.Bit, 1, m.a(-602200587));
			m_Adapter.UpdateCommand.Parameters.Add(m.a(-602200827), System.Data.SqlDbType.Bit, 1, m.a(-602200812));
			m_Adapter.UpdateCommand.Parameters.Add(m.a(-602200796), System.Data.SqlDbType.VarChar, 2000, m.a(-602200778));
			m_Adapter.UpdateCommand.Parameters.Add(m.a(-602200767), System.Data.SqlDbType.VarChar, 50, m.a(-602200725));
			m_Adapter.UpdateCommand.Parameters.Add(m.a(-602200718), System.Data.SqlDbType.VarChar, 50, m.a(-602200930));
			m_Adapter.UpdateCommand.Parameters.Add(m.a(-602200917), System.Data.SqlDbType.Float, 8, m.a(-602200907));
			m_Adapter.UpdateCommand.Parameters.Add(m.a(-602200892), System.Data.SqlDbType.VarChar, 500, m.a(-602200874));
			m_Adapter.UpdateCommand.Parameters.Add(m.a(-602200863), System.Data.SqlDbType.Int, 4, m.a(-602200846));
			m_Adapter.UpdateCommand.Parameters.Add(m.a(-602201060), System.Data.SqlDbType.VarChar, 1000, m.a(-602201052));
			m_Adapter.UpdateCommand.Parameters.Add(m.a(-602201011), System.Data.SqlDbType.VarChar, 600, m.a(-602201003));
			m_Adapter.UpdateCommand.Parameters.Add(m.a(-602200990), System.Data.SqlDbType.VarChar, 20, m.a(-602201208));
			m_Adapter.UpdateCommand.Parameters.Add(m.a(-602201193), System.Data.SqlDbType.VarChar, 1000, m.a(-602201182));
			m_Adapter.UpdateCommand.Parameters.Add(m.a(-602201138), System.Data.SqlDbType.VarChar, 600, m.a(-602201131));
			m_Adapter.UpdateCommand.Parameters.Add(m.a(-602201119), System.Data.SqlDbType.VarChar, 20, m.a(-602201102));
			m_Adapter.UpdateCommand.Parameters.Add(m.a(-602201316), System.Data.SqlDbType.Int, 4, m.a(-602201302));
			// This parameter and the four after it (Bit, Int, DateTime, Bit, DateTime) are bound
			// only for update; the insert list goes straight from the previous Int to the next
			// one.
			m_Adapter.UpdateCommand.Parameters.Add(m.a(-602201295), System.Data.SqlDbType.Bit, 1, m.a(-602201256));
			m_Adapter.UpdateCommand.Parameters.Add(m.a(-602201248), System.Data.SqlDbType.Int, 4, m.a(-602201464));
			m_Adapter.UpdateCommand.Parameters.Add(m.a(-602201455), System.Data.SqlDbType.DateTime, 8, m.a(-602201409));
			m_Adapter.UpdateCommand.Parameters.Add(m.a(-602201398), System.Data.SqlDbType.Bit, 1, m.a(-602201362));
			m_Adapter.UpdateCommand.Parameters.Add(m.a(-602201357), System.Data.SqlDbType.DateTime, 8, m.a(-602201574));
			m_Adapter.UpdateCommand.Parameters.Add(m.a(-602201566), System.Data.SqlDbType.Int, 4, m.a(-602201523));
			m_Adapter.UpdateCommand.Parameters.Add(m.a(-602201507), System.Data.SqlDbType.VarChar, 50, m.a(-602201490));
			m_Adapter.UpdateCommand.Parameters.Add(m.a(-602201480), System.Data.SqlDbType.DateTime, 8, m.a(-602201719));
			m_Adapter.UpdateCommand.Parameters.Add(m.a(-602201697), System.Data.SqlDbType.Int, 4, m.a(-602201682));
			m_Adapter.UpdateCommand.Parameters.Add(m.a(-602201666), System.Data.SqlDbType.VarChar, 50, m.a(-602201653));
			m_Adapter.UpdateCommand.Parameters.Add(m.a(-602201643), System.Data.SqlDbType.DateTime, 8, m.a(-602201622));
			m_Adapter.UpdateCommand.Parameters.Add(m.a(-602201608), System.Data.SqlDbType.VarChar, 60, m.a(-602201846));
			m_Adapter.UpdateCommand.Parameters.Add(m.a(-602201835), System.Data.SqlDbType.Int, 4, m.a(-602201821));
			m_Adapter.UpdateCommand.Parameters.Add(m.a(-602201778), System.Data.SqlDbType.VarChar, 50, m.a(-602201768));
			m_Adapter.UpdateCommand.Parameters.Add(m.a(-602201749), System.Data.SqlDbType.VarChar, 60, m.a(-602201970));
			m_Adapter.UpdateCommand.Parameters.Add(m.a(-602201966), System.Data.SqlDbType.Bit, 1, m.a(-602201935));
			m_Adapter.UpdateCommand.Parameters.Add(m.a(-602201899), System.Data.SqlDbType.Bit, 1, m.a(-602201863));
			m_Adapter.UpdateCommand.Parameters.Add(m.a(-602202110), System.Data.SqlDbType.Bit, 1, m.a(-602202074));
			m_Adapter.UpdateCommand.Parameters.Add(m.a(-602202037), System.Data.SqlDbType.Bit, 1, m.a(-602202029));
			m_Adapter.UpdateCommand.Parameters.Add(m.a(-602201992), System.Data.SqlDbType.Bit, 1, m.a(-602202209));
			m_Adapter.UpdateCommand.Parameters.Add(m.a(-602202205), System.Data.SqlDbType.Bit, 1, m.a(-602202169));
			m_Adapter.UpdateCommand.Parameters.Add(m.a(-602202136), System.Data.SqlDbType.Bit, 1, m.a(-602202353));
			m_Adapter.UpdateCommand.Parameters.Add(m.a(-602202349), System.Data.SqlDbType.Bit, 1, m.a(-602202319));
			m_Adapter.UpdateCommand.Parameters.Add(m.a(-602202284), System.Data.SqlDbType.Bit, 1, m.a(-602202242));
			// This last Int parameter appears only in the update command; the insert list has no
			// counterpart for it.
			m_Adapter.UpdateCommand.Parameters.Add(m.a(-602202495), System.Data.SqlDbType.Int, 4, m.a(-602202477));
			m_Adapter.UpdateCommand.CommandTimeout = m_Command.CommandTimeout;
			string cmdInsert = m.a(-602202462);
			// The insert text is one fragment and gets 65 parameters, the update list minus six,
			// with the same names, types, sizes and source columns, so a column added to both
			// statements needs an Add in each list.
			m_Adapter.InsertCommand = new System.Data.SqlClient.SqlCommand(cmdInsert, m_Connection);
			m_Adapter.InsertCommand.Parameters.Add(m.a(-602199505), System.Data.SqlDbType.VarChar, 50, m.a(-602199490));
			m_Adapter.InsertCommand.Parameters.Add(m.a(-602199474), System.Data.SqlDbType.BigInt, 8, m.a(-602199462));
			m_Adapter.InsertCommand.Parameters.Add(m.a(-602199449), System.Data.SqlDbType.NVarChar, 30, m.a(-602199437));
			m_Adapter.InsertCommand.Parameters.Add(m.a(-602199652), System.Data.SqlDbType.Int, 4, m.a(-602177938));
			m_Adapter.InsertCommand.Parameters.Add(m.a(-602182863), System.Data.SqlDbType.Int, 4, m.a(-602177999));
			m_Adapter.InsertCommand.Parameters.Add(m.a(-602199638), System.Data.SqlDbType.Int, 4, m.a(-602199621));
			m_Adapter.InsertCommand.Parameters.Add(m.a(-602199607), System.Data.SqlDbType.VarChar, 100, m.a(-602199597));
			m_Adapter.InsertCommand.Parameters.Add(m.a(-602199558), System.Data.SqlDbType.DateTime, 8, m.a(-602199805));
			m_Adapter.InsertCommand.Parameters.Add(m.a(-602199767), System.Data.SqlDbType.Int, 4, m.a(-602199752));
			m_Adapter.InsertCommand.Parameters.Add(m.a(-602199736), System.Data.SqlDbType.DateTime, 8, m.a(-602199721));
			m_Adapter.InsertCommand.Parameters.Add(m.a(-602199709), System.Data.SqlDbType.DateTime, 8, m.a(-602199922));
			m_Adapter.InsertCommand.Parameters.Add(m.a(-602199910), System.Data.SqlDbType.DateTime, 8, m.a(-602199897));
			m_Adapter.InsertCommand.Parameters.Add(m.a(-602199887), System.Data.SqlDbType.Int, 4, m.a(-602199846));
			m_Adapter.InsertCommand.Parameters.Add(m.a(-602199812), System.Data.SqlDbType.Int, 4, m.a(-602200057));
			m_Adapter.InsertCommand.Parameters.Add(m.a(-602200017), System.Data.SqlDbType.Int, 4, m.a(-602200010));
			m_Adapter.InsertCommand.Parameters.Add(m.a(-602199970), System.Data.SqlDbType.Int, 4, m.a(-602199961));
			m_Adapter.InsertCommand.Parameters.Add(m.a(-602200179), System.Data.SqlDbType.VarChar, 100, m.a(-602200168));
			m_Adapter.InsertCommand.Parameters.Add(m.a(-602200156), System.Data.SqlDbType.VarChar, 100, m.a(-602200138));
			m_Adapter.InsertCommand.Parameters.Add(m.a(-602200127), System.Data.SqlDbType.VarChar, 1000, m.a(-602200109));
			m_Adapter.InsertCommand.Parameters.Add(m.a(-602200094), System.Data.SqlDbType.Float, 8, m.a(-602200306));
			m_Adapter.InsertCommand.Parameters.Add(m.a(-602200293), System.Data.SqlDbType.Float, 8, m.a(-602200282));
			m_Adapter.InsertCommand.Parameters.Add(m.a(-602200270), System.Data.SqlDbType.Float, 8, m.a(-602200230));
			m_Adapter.InsertCommand.Parameters.Add(m.a(-602200221), System.Data.SqlDbType.Int, 4, m.a(-602200205));
			m_Adapter.InsertCommand.Parameters.Add(m.a(-602200448), System.Data.SqlDbType.Float, 8, m.a(-602200406));
			m_Adapter.InsertCommand.Parameters.Add(m.a(-602200371), System.Data.SqlDbType.Int, 4, m.a(-602200358));
			m_Adapter.InsertCommand.Parameters.Add(m.a(-602200352), System.Data.SqlDbType.VarChar, 100, m.a(-602200566));
			m_Adapter.InsertCommand.Parameters.Add(m.a(-602200531), System.Data.SqlDbType.VarChar, 50, m.a(-602200517));
			m_Adapter.InsertCommand.Parameters.Add(m.a(-602200506), System.Data.SqlDbType.Int, 4, m.a(-602200465));
			m_Adapter.InsertCommand.Parameters.Add(m.a(-602200459), System.Data.SqlDbType.Bit, 1, m.a(-602200698));
			m_Adapter.InsertCommand.Parameters.Add(m.a(-602200688), System.Data.SqlDbType.Bit, 1, m.a(-602200641));
			m_Adapter.InsertCommand.Parameters.Add(m.a(-602200629), System.Data.SqlDbType.Bit, 1, m.a(-602200614));
			m_Adapter.InsertCommand.Parameters.Add(m.a(-602200598), System.Data.SqlDbType.Bit, 1, m.a(-602200587));
			m_Adapter.InsertCommand.Parameters.Add(m.a(-602200827), System.Data.SqlDbType.Bit, 1, m.a(-602200812));
			m_Adapter.InsertCommand.Parameters.Add(m.a(-602200796), System.Data.SqlDbType.VarChar, 2000, m.a(-602200778));
			m_Adapter.InsertCommand.Parameters.Add(m.a(-602200767), System.Data.SqlDbType.VarChar, 50, m.a(-602200725));
			m_Adapter.InsertCommand.Parameters.Add(m.a(-602200718), System.Data.SqlDbType.VarChar, 50, m.a(-602200930));
			m_Adapter.InsertCommand.Parameters.Add(m.a(-602200917), System.Data.SqlDbType.Float, 8, m.a(-602200907));
			m_Adapter.InsertCommand.Parameters.Add(m.a(-602200892), System.Data.SqlDbType.VarChar, 500, m.a(-602200874));
			m_Adapter.InsertCommand.Parameters.Add(m.a(-602200863), System.Data.SqlDbType.Int, 4, m.a(-602200846));
			m_Adapter.InsertCommand.Parameters.Add(m.a(-602201060), System.Data.SqlDbType.VarChar, 1000, m.a(-602201052));
			m_Adapter.InsertCommand.Parameters.Add(m.a(-602201011), System.Data.SqlDbType.VarChar, 600, m.a(-602201003));
			m_Adapter.InsertCommand.Parameters.Add(m.a(-602200990), System.Data.SqlDbType.VarChar, 20, m.a(-602201208));
			m_Adapter.InsertCommand.Parameters.Add(m.a(-602201193), System.Data.SqlDbType.VarChar, 1000, m.a(-602201182));
			m_Adapter.InsertCommand.Parameters.Add(m.a(-602201138), System.Data.SqlDbType.VarChar, 600, m.a(-602201131));
			m_Adapter.InsertCommand.Parameters.Add(m.a(-602201119), System.Data.SqlDbType.VarChar, 20, m.a(-602201102));
			m_Adapter.InsertCommand.Parameters.Add(m.a(-602201316), System.Data.SqlDbType.Int, 4, m.a(-602201302));
			m_Adapter.InsertCommand.Parameters.Add(m.a(-602201566), System.Data.SqlDbType.Int, 4, m.a(-602201523));
			m_Adapter.InsertCommand.Parameters.Add(m.a(-602201507), System.Data.SqlDbType.VarChar, 50, m.a(-602201490));
			m_Adapter.InsertCommand.Parameters.Add(m.a(-602201480), System.Data.SqlDbType.DateTime, 8, m.a(-602201719));
			m_Adapter.InsertCommand.Parameters.Add(m.a(-602201697), System.Data.SqlDbType.Int, 4, m.a(-602201682));
			m_Adapter.InsertCommand.Parameters.Add(m.a(-602201666), System.Data.SqlDbType.VarChar, 50, m.a(-602201653));
			m_Adapter.InsertCommand.Parameters.Add(m.a(-602201643), System.Data.SqlDbType.DateTime, 8, m.a(-602201622));
			m_Adapter.InsertCommand.Parameters.Add(m.a(-602201608), System.Data.SqlDbType.VarChar, 60, m.a(-602201846));
			m_Adapter.InsertCommand.Parameters.Add(m.a(-602201835), System.Data.SqlDbType.Int, 4, m.a(-602201821));
			m_Adapter.InsertCommand.Parameters.Add(m.a(-602201778), System.Data.SqlDbType.VarChar, 50, m.a(-602201768));
			m_Adapter.InsertCommand.Parameters.Add(m.a(-602201749), System.Data.SqlDbType.VarChar, 60, m.a(-602201970));
			m_Adapter.InsertCommand.Parameters.Add(m.a(-602201966), System.Data.SqlDbType.Bit, 1, m.a(-602201935));
			m_Adapter.InsertCommand.Parameters.Add(m.a(-602201899), System.Data.SqlDbType.Bit, 1, m.a(-602201863));
			m_Adapter.InsertCommand.Parameters.Add(m.a(-602202110), System.Data.SqlDbType.Bit, 1, m.a(-602202074));
			m_Adapter.InsertCommand.Parameters.Add(m.a(-602202037), System.Data.SqlDbType.Bit, 1, m.a(-602202029));
			m_Adapter.InsertCommand.Parameters.Add(m.a(-602201992), System.Data.SqlDbType.Bit, 1, m.a(-602202209));
			m_Adapter.InsertCommand.Parameters.Add(m.a(-602202205), System.Data.SqlDbType.Bit, 1, m.a(-602202169));
			m_Adapter.InsertCommand.Parameters.Add(m.a(-602202136), System.Data.SqlDbType.Bit, 1, m.a(-602202353));
			m_Adapter.InsertCommand.Parameters.Add(m.a(-602202349), System.Data.SqlDbType.Bit, 1, m.a(-602202319));
			m_Adapter.InsertCommand.Parameters.Add(m.a(-602202284), System.Data.SqlDbType.Bit, 1, m.a(-602202242));
			m_Adapter.InsertCommand.CommandTimeout = m_Command.CommandTimeout;
		}

		/// <summary>
		/// Returns the query's single value as bool; the unboxing cast throws
		/// NullReferenceException when the query returns no row and InvalidCastException when the
		/// value is NULL.
		/// </summary>
		public bool CzyWyslanePowierdzenie(int idFaktury)
		{
			try
			{
				OtworzPolaczenie();
				// The id is an int, so formatting adds only digits and an optional minus sign;
				// m_Command's text is overwritten and not restored, so each method using m_Command
				// sets its own text first.
				m_Command.CommandText = string.Format(m.a(-602203717), idFaktury);
				return (bool)m_Command.ExecuteScalar();
			}
			finally
			{
				ZamknijPolaczenie();
			}
		}

		/// <summary>
		/// Loads the rows for one id into the shared table and returns the first, or throws
		/// EExFaktury with the id in its message when nothing comes back; the returned row sits in
		/// m_DataSet, which the next fill-based call clears.
		/// </summary>
		public System.Data.DataRow DajFakture(int idFaktury)
		{
			try
			{
				// Replacing the select command here changes the adapter for later calls too; the
				// previous command object is dropped without being disposed.
				m_Adapter.SelectCommand = new System.Data.SqlClient.SqlCommand(string.Format(m.a(-602203657), idFaktury), m_Connection);
				OtworzPolaczenie();
				// Clearing first keeps rows from an earlier fill out of the result, so Rows[0]
				// comes from this query.
				m_DataSet.Clear();
				m_Adapter.Fill(m_DataSet, m.a(-602203866));
				System.Data.DataRow result;
				System.Data.DataRowCollection cRows = m_DataSet.Tables[m.a(-602203866)].Rows;
				if (cRows.Count > 0)
				{
					result = cRows[0];
				}
				else
				{
					throw new global::BaseClasses.EExFaktury(string.Format(m.a(-602203852), idFaktury));
				}
				return result;
			}
			finally
			{
				ZamknijPolaczenie();
			}
		}

		/// <summary>
		/// Builds the WHERE text from the filter's active parts, loads the matching rows into the
		/// shared table and returns its DefaultView. Each criterion is added only when its Status
		/// is Aktywny. Example: with only the contractor criterion active and IdKontrahenta 42, the
		/// text is the base fragment, the opening condition fragment, the contractor fragment, 42,
		/// then the closing fragment.
		/// </summary>
		public System.Data.DataView DajFaktury(CFiltrFaktur filtrFaktur)
		{
			string baseSql = m.a(-602203796);
			// conditions starts from a fixed fragment and always ends with another one appended
			// after all checks, so with no active criterion the query is the base text plus those
			// two fragments.
			string conditions = m.a(-602204915);
			if (filtrFaktur.StatusDatyOdDo == Status.Aktywny)
			{
				// Both bounds go through DateTimeHelper.ToInt and are concatenated as plain
				// decimal digits, without quotes, after their fixed fragments.
				int dataOd = DateTimeHelper.ToInt(filtrFaktur.DataOd);
				int dataDo = DateTimeHelper.ToInt(filtrFaktur.DataDo);
				conditions = conditions + m.a(-602204883) + dataOd;
				conditions = conditions + m.a(-602204850) + dataDo;
			}
			if (filtrFaktur.StatusRozliczenie == Status.Aktywny)
			{
				// The two checks are independent ifs; a Rozliczenie value other than these two
				// adds no clause, so that active criterion then removes no rows.
				if (filtrFaktur.Rozliczenie == Rozliczenie.Rozliczone)
				{
					conditions = conditions + m.a(-602204821);
				}
				if (filtrFaktur.Rozliczenie == Rozliczenie.Nierozliczone)
				{
					conditions = conditions + m.a(-602204814);
				}
			}
			if (filtrFaktur.StatusTerminowosc == Status.Aktywny)
			{
				// Today is converted once through the same ToInt as the date range and inserted
				// with string.Format, so both clauses use the value for the day of this call.
				int today = DateTimeHelper.ToInt(System.DateTime.Today);
				if (filtrFaktur.Terminowosc == Terminowosc.Przeterminowane)
				{
					conditions = conditions + string.Format(m.a(-602205035), today);
				}
				if (filtrFaktur.Terminowosc == Terminowosc.Terminowe)
				{
					conditions = conditions + string.Format(m.a(-602204991), today);
				}
			}
			// IdKontrahenta, IdPodmiotu and IdUzytkownika are appended in that order as raw ints;
			// each clause depends only on its own status flag, so any combination can be active.
			if (filtrFaktur.StatusKontrahent == Status.Aktywny)
			{
				conditions = conditions + m.a(-602204942) + filtrFaktur.IdKontrahenta;
			}
			if (filtrFaktur.StatusPodmiot == Status.Aktywny)
			{
				conditions = conditions + m.a(-602205143) + filtrFaktur.IdPodmiotu;
			}
			if (filtrFaktur.StatusUzytkownik == Status.Aktywny)
			{
				conditions = conditions + m.a(-602205109) + filtrFaktur.IdUzytkownika;
			}
			// Blokada follows the Rozliczenie pattern: only Zablokowane and Odblokowane add a
			// clause.
			if (filtrFaktur.StatusBlokada == Status.Aktywny)
			{
				if (filtrFaktur.Blokada == Blokada.Zablokowane)
				{
					conditions = conditions + m.a(-602205077);
				}
				if (filtrFaktur.Blokada == Blokada.Odblokowane)
				{
					conditions = conditions + m.a(-602205072);
				}
			}
			conditions += m.a(-602205287);
			string sql = baseSql + conditions;
			// The select command is replaced before the try, so the adapter keeps this new command
			// even if opening the connection fails.
			m_Adapter.SelectCommand = new System.Data.SqlClient.SqlCommand(sql, m_Connection);
			try
			{
				OtworzPolaczenie();
				m_DataSet.Clear();
				m_Adapter.Fill(m_DataSet, m.a(-602203866));
				// DefaultView is the same object on every call for this table, so a later
				// DajFaktury or DajFakture call clears and refills what an earlier caller is
				// viewing.
				return m_DataSet.Tables[m.a(-602203866)].DefaultView;
			}
			finally
			{
				ZamknijPolaczenie();
			}
		}

		/// <summary>
		/// Returns the query's single value as int; the unboxing cast throws when there is no row,
		/// when the value is NULL, and when the server returns another numeric type such as bigint.
		/// </summary>
		public int DajKontrahentaDoFaktury(int idFaktury)
		{
			try
			{
				OtworzPolaczenie();
				m_Command.CommandText = string.Format(m.a(-602205278), idFaktury);
				return (int)m_Command.ExecuteScalar();
			}
			finally
			{
				ZamknijPolaczenie();
			}
		}

		/// <summary>
		/// Uses the inherited ExecuteScalar instead of m_Command and hands the result to
		/// DataGettingHelper.ToDecimalRounded, together with decimal.Zero and 2.
		/// </summary>
		public decimal IleDoZaplaty(int idFaktury)
		{
			return DataGettingHelper.ToDecimalRounded(ExecuteScalar(string.Format(m.a(-602205216), idFaktury)), decimal.Zero, 2);
		}

		/// <summary>
		/// Same shape as IleDoZaplaty with different query text, so both amounts go through
		/// identical conversion.
		/// </summary>
		public decimal IleZaplacono(int idFaktury)
		{
			return DataGettingHelper.ToDecimalRounded(ExecuteScalar(string.Format(m.a(-602205406), idFaktury)), decimal.Zero, 2);
		}
	}
}
