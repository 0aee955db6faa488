/*
 * Attachment data access built on BaseNavigable. The constructor registers the attachment columns,
 * plus three columns from a joined custom-fields table. The methods then read attachments by
 * parent document, id or UUID, create a row, delete by id, and query rows that carry custom
 * fields. Every delete path in this class ends in UsunZalaczniki, which clears matching ids from
 * both the attachment table and its additional-description table.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using BaseClasses.Helpers;

namespace DatabaseLibraries
{
    public partial class NavBDZalaczniki : BaseNavigable
    {
        /// <summary>
        /// Opens its own navigator, collects the id of every row returned for the parent document
        /// from the first table, and deletes them in one batch; the using block disposes the
        /// navigator afterwards.
        /// </summary>
        public static void UsunZalacznikiDoDokumentu(Guid parentDocumentGuid)
        {
            using (var attachmentsNav = new NavBDZalaczniki())
            {
                var attachments = attachmentsNav.DajZalacznikiDoDokumentu(parentDocumentGuid).Tables[0].Rows
                    .OfType<System.Data.DataRow>()
                    .Select(x => x[AttachmentIdColumn].ToInt())
                    .ToList();

                attachmentsNav.UsunZalaczniki(attachments);
            }
        }

        public NavBDZalaczniki()
            : base(AttachmentsTableName, AttachmentIdColumn, string.Empty)
        {
            // The attachment table is declared as having no delete-flag column.
            HasDeleteFlagColumn = false;

            AddColumn(ParentDocumentUUIDColumn, System.Data.SqlDbType.UniqueIdentifier, false, null, null);
            AddColumn(AttachmentUUIDColumn, System.Data.SqlDbType.UniqueIdentifier, false, null, null);
            AddColumn(AttachmentIdColumn, System.Data.SqlDbType.Int, false, null, null);
            AddColumn(AttachmentRankColumn, System.Data.SqlDbType.Int, false, null, null);
            AddColumn(DateAddedColumn, System.Data.SqlDbType.DateTime, false, null, null);
            AddColumn(AttachmentNameColumn, System.Data.SqlDbType.NVarChar, false, null, null);
            AddColumn(AttachmentIdentyfierColumn, System.Data.SqlDbType.NVarChar, false, null, null);
            AddColumn(EmployeeLastNameColumn, System.Data.SqlDbType.NVarChar, false, null, null);
            AddColumn(EmployeeFirstNameColumn, System.Data.SqlDbType.NVarChar, false, null, null);
            AddColumn(AttachmentTypeColumn, System.Data.SqlDbType.NVarChar, false, null, null);

            // These three columns belong to the custom-fields table, not the attachment table, and
            // reach the result through the join condition added below.
            AddColumn(TurboCash2012Constants.TcDictionaries.CustomFields.TableName, TagNameColumn, System.Data.SqlDbType.NVarChar, false, null, null, false);
            AddColumn(TurboCash2012Constants.TcDictionaries.CustomFields.TableName, ValueColumn, System.Data.SqlDbType.NVarChar, false, null, null, false);
            AddColumn(TurboCash2012Constants.TcDictionaries.CustomFields.TableName, CustomFieldTypeColumn, System.Data.SqlDbType.Int, false, null, null, false);


            AddJoinCondition(CustomFieldsTableName, false);
        }

        public System.Data.DataSet DajZalacznikiDoDokumentu(Guid parentDocumentGuid)
        {
            return GetRows(ParentDocumentUUIDColumn, parentDocumentGuid);
        }

        public System.Data.DataRow DajZalacznik(int idZalacznika)
        {
            // The id must exist: with no matching row, Rows[0] throws.
            return GetRow(idZalacznika).Tables[TableName].Rows[0];
        }

        public System.Data.DataRow DajZalacznik(Guid guidZalacznika)
        {
            // Same rule as the id overload: an unknown UUID makes Rows[0] throw.
            return GetRow(AttachmentUUIDColumn, guidZalacznika).Tables[TableName].Rows[0];
        }

        public void UsunZalacznik(int idZalacznika)
        {
            UsunZalaczniki(new []{ idZalacznika });
        }

        /// <summary>
        /// Adds a row with only the UUID set, calls UpdateData, and then re-reads the row by that
        /// UUID instead of returning the in-memory row.
        /// </summary>
        public System.Data.DataRow UtworzNowyZalacznik(Guid guid)
        {
            var dataSet = GetEmptyDataSet();
            var row = dataSet.Tables[0].NewRow();
            row[AttachmentUUIDColumn] = guid;
            dataSet.Tables[0].Rows.Add(row);
            UpdateData();
            return DajZalacznik(guid);
        }

        public void UsunZalaczniki(IEnumerable<int> idsToRemove)
        {
            // Ids at or below zero are skipped, and each kept id gets a leading comma, so {5, 0,
            // 7} builds ",5,7", which becomes "5,7" after the first character is cut. The list
            // holds only integer text, and when no positive id remains, no query runs.
            var idsString = new System.Text.StringBuilder();

            foreach (var id in idsToRemove.Where(x => x > 0))
            {
                idsString.Append(',');
                idsString.Append(id);
            }

            if (idsString.Length > 0)
            {
                var idsStringwithOutFirstComma = idsString.ToString().Substring(1);
                ExecuteQuery($"delete from NavBDZalaczniki where IdZalacznika in ({idsStringwithOutFirstComma})");
                ExecuteQuery($"delete from NavBDZalaczniki_DodatkowyOpis where IdZalacznika in ({idsStringwithOutFirstComma})");
            }
        }

        public System.Data.DataTable DajTabeleZalacznikowZPolDodatkowychDoDokumentu(Guid dokumentGuid)
        {
            // Binds the document UUID and keeps only rows whose joined custom field has a name,
            // then returns the first page.
            SetUserParameter("@DokumentGuid", dokumentGuid);
            SetFilter("Pola.NazwaPola is not null");
            return FirstPage();
        }

        public List<System.Data.DataRow> DajZalacznikiZPolDodatkowychDoDokumentu(Guid dokumentGuid)
        {
            // Same query as above, returned as a list of rows.
            return DajTabeleZalacznikowZPolDodatkowychDoDokumentu(dokumentGuid).Rows.Cast<System.Data.DataRow>().ToList();
        }

        public bool IstniejeWartoscPolaDodatkowego(string nazwaPolaDodatkowego)
        {
            // Returns true when at least one DodatkowyOpis row has the given field name, which is
            // passed as an NVarChar parameter.
            return ExecuteScalar("SELECT top 1 1 from DodatkowyOpis where NazwaPola = @NazwaPola",
                new[]
                {
                    new SqlParameter("@NazwaPola", System.Data.SqlDbType.NVarChar)
                    {
                        Value = nazwaPolaDodatkowego
                    }
                }).ToBool();
        }
    }
}
