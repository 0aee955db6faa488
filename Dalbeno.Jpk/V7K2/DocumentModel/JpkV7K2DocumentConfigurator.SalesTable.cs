/*
 * Sets up the sales table of a JpkV7K2 document. ConfigureSalesTable registers 67 columns, each
 * with a header text fetched from StringResources, a CLR type and a callback that configures that
 * one column. The callbacks set visibility, caption and read-only state, then call Map with a pair
 * of mappers. The model mapper gives a path into each item of WierszeSprzedazy, and the schema
 * mapper gives the matching rule on the JPK side. The id column is hidden and has no schema
 * counterpart, while the Lp column is shown read-only with its own caption.
 */
using System;
using Dalbeno.Jpk.Common.DocumentModel;
using Dalbeno.Jpk.Common.DocumentModel.Configurators;
using Dalbeno.Jpk.Common.Mapping.Configuration.Model;
using Dalbeno.Jpk.Common.Mapping.Configuration.Schema;
using Dalbeno.Jpk.V7K2.Model;
using Dalbeno.Jpk.V7K2.Schema;

namespace Dalbeno.Jpk.V7K2.DocumentModel
{
    internal sealed partial class JpkV7K2DocumentConfigurator : DocumentVersionConfigurator<JpkV7K2, JPK, JpkV7K2Document>
    {
        /// <summary>
        /// Receives the table configurator and only adds columns to it, each as a header key, a
        /// type and a callback. By type there are 7 string, 1 int, 5 DateTime, 26 bool and 28
        /// decimal columns. Changing a column's type means checking the property its callback maps
        /// it to.
        /// </summary>
        private static void ConfigureSalesTable(TableConfigurator<JpkV7K2, JPK, JpkV7K2Document> table)
        {
            // Each column's declared type has to fit the model property it maps to; here the id is
            // a string to match DalbenoID.
            table.AddColumn(StringResources.Get(-1483558290), typeof(string), ConfigureIdColumn);
            // Lp is the only int column. ConfigureLpColumn makes it read-only, so the grid shows
            // the value but never lets the user write it.
            table.AddColumn(StringResources.Get(-1483558321), typeof(int), ConfigureLpColumn);
            table.AddColumn(StringResources.Get(-1483557955), typeof(string), ConfigureSalesColumn3);
            table.AddColumn(StringResources.Get(-1483557995), typeof(string), ConfigureSalesColumn4);
            table.AddColumn(StringResources.Get(-1483557895), typeof(string), ConfigureSalesColumn5);
            table.AddColumn(StringResources.Get(-1483557918), typeof(string), ConfigureSalesColumn6);
            // Two DateTime columns follow the string columns. Their mapping lives in
            // ConfigureSalesColumn7 and ConfigureSalesColumn8, so the mapped properties must hold
            // dates.
            table.AddColumn(StringResources.Get(-1483557931), typeof(DateTime), ConfigureSalesColumn7);
            table.AddColumn(StringResources.Get(-1483558081), typeof(DateTime), ConfigureSalesColumn8);
            table.AddColumn(StringResources.Get(-1483564104), typeof(string), ConfigureSalesColumn9);
            // Columns 10 through 35 form an unbroken run of 26 bool columns. Adding or removing
            // one means keeping the number in its callback name aligned with its place in this
            // list.
            table.AddColumn(StringResources.Get(-1483558109), typeof(bool), ConfigureSalesColumn10);
            table.AddColumn(StringResources.Get(-1483558114), typeof(bool), ConfigureSalesColumn11);
            table.AddColumn(StringResources.Get(-1483558135), typeof(bool), ConfigureSalesColumn12);
            table.AddColumn(StringResources.Get(-1483558140), typeof(bool), ConfigureSalesColumn13);
            table.AddColumn(StringResources.Get(-1483558025), typeof(bool), ConfigureSalesColumn14);
            table.AddColumn(StringResources.Get(-1483558046), typeof(bool), ConfigureSalesColumn15);
            table.AddColumn(StringResources.Get(-1483558051), typeof(bool), ConfigureSalesColumn16);
            table.AddColumn(StringResources.Get(-1483558072), typeof(bool), ConfigureSalesColumn17);
            table.AddColumn(StringResources.Get(-1483558725), typeof(bool), ConfigureSalesColumn18);
            table.AddColumn(StringResources.Get(-1483558730), typeof(bool), ConfigureSalesColumn19);
            table.AddColumn(StringResources.Get(-1483558751), typeof(bool), ConfigureSalesColumn20);
            table.AddColumn(StringResources.Get(-1483558756), typeof(bool), ConfigureSalesColumn21);
            table.AddColumn(StringResources.Get(-1483558769), typeof(bool), ConfigureSalesColumn22);
            table.AddColumn(StringResources.Get(-1483655869), typeof(bool), ConfigureSalesColumn23);
            table.AddColumn(StringResources.Get(-1483658563), typeof(bool), ConfigureSalesColumn24);
            table.AddColumn(StringResources.Get(-1483558680), typeof(bool), ConfigureSalesColumn25);
            table.AddColumn(StringResources.Get(-1483558681), typeof(bool), ConfigureSalesColumn26);
            table.AddColumn(StringResources.Get(-1483558702), typeof(bool), ConfigureSalesColumn27);
            table.AddColumn(StringResources.Get(-1483558705), typeof(bool), ConfigureSalesColumn28);
            table.AddColumn(StringResources.Get(-1483558716), typeof(bool), ConfigureSalesColumn29);
            table.AddColumn(StringResources.Get(-1483558864), typeof(bool), ConfigureSalesColumn30);
            table.AddColumn(StringResources.Get(-1483558867), typeof(bool), ConfigureSalesColumn31);
            table.AddColumn(StringResources.Get(-1483558886), typeof(bool), ConfigureSalesColumn32);
            table.AddColumn(StringResources.Get(-1483558890), typeof(bool), ConfigureSalesColumn33);
            table.AddColumn(StringResources.Get(-1483558790), typeof(bool), ConfigureSalesColumn34);
            table.AddColumn(StringResources.Get(-1483558828), typeof(bool), ConfigureSalesColumn35);
            // A short block of three DateTime columns and one string column sits between the bool
            // run and the decimal run.
            table.AddColumn(StringResources.Get(-1483658581), typeof(DateTime), ConfigureSalesColumn36);
            table.AddColumn(StringResources.Get(-1483658595), typeof(DateTime), ConfigureSalesColumn37);
            table.AddColumn(StringResources.Get(-1483658621), typeof(string), ConfigureSalesColumn38);
            table.AddColumn(StringResources.Get(-1483658522), typeof(DateTime), ConfigureSalesColumn39);
            // Columns 40 through 67 are all decimal, 28 in a row, and end the table.
            table.AddColumn(StringResources.Get(-1483499902), typeof(decimal), ConfigureSalesColumn40);
            table.AddColumn(StringResources.Get(-1483503431), typeof(decimal), ConfigureSalesColumn41);
            table.AddColumn(StringResources.Get(-1483503483), typeof(decimal), ConfigureSalesColumn42);
            table.AddColumn(StringResources.Get(-1483563344), typeof(decimal), ConfigureSalesColumn43);
            table.AddColumn(StringResources.Get(-1483563366), typeof(decimal), ConfigureSalesColumn44);
            table.AddColumn(StringResources.Get(-1483563369), typeof(decimal), ConfigureSalesColumn45);
            table.AddColumn(StringResources.Get(-1483564189), typeof(decimal), ConfigureSalesColumn46);
            table.AddColumn(StringResources.Get(-1483563380), typeof(decimal), ConfigureSalesColumn47);
            table.AddColumn(StringResources.Get(-1483564200), typeof(decimal), ConfigureSalesColumn48);
            table.AddColumn(StringResources.Get(-1483563271), typeof(decimal), ConfigureSalesColumn49);
            table.AddColumn(StringResources.Get(-1483564203), typeof(decimal), ConfigureSalesColumn50);
            table.AddColumn(StringResources.Get(-1483563274), typeof(decimal), ConfigureSalesColumn51);
            table.AddColumn(StringResources.Get(-1483563293), typeof(decimal), ConfigureSalesColumn52);
            table.AddColumn(StringResources.Get(-1483563304), typeof(decimal), ConfigureSalesColumn53);
            table.AddColumn(StringResources.Get(-1483564222), typeof(decimal), ConfigureSalesColumn54);
            table.AddColumn(StringResources.Get(-1483563307), typeof(decimal), ConfigureSalesColumn55);
            table.AddColumn(StringResources.Get(-1483564865), typeof(decimal), ConfigureSalesColumn56);
            table.AddColumn(StringResources.Get(-1483563326), typeof(decimal), ConfigureSalesColumn57);
            table.AddColumn(StringResources.Get(-1483564876), typeof(decimal), ConfigureSalesColumn58);
            table.AddColumn(StringResources.Get(-1483563457), typeof(decimal), ConfigureSalesColumn59);
            table.AddColumn(StringResources.Get(-1483564895), typeof(decimal), ConfigureSalesColumn60);
            table.AddColumn(StringResources.Get(-1483563468), typeof(decimal), ConfigureSalesColumn61);
            table.AddColumn(StringResources.Get(-1483564898), typeof(decimal), ConfigureSalesColumn62);
            table.AddColumn(StringResources.Get(-1483564917), typeof(decimal), ConfigureSalesColumn63);
            table.AddColumn(StringResources.Get(-1483564928), typeof(decimal), ConfigureSalesColumn64);
            table.AddColumn(StringResources.Get(-1483564803), typeof(decimal), ConfigureSalesColumn65);
            table.AddColumn(StringResources.Get(-1483564822), typeof(decimal), ConfigureSalesColumn66);
            table.AddColumn(StringResources.Get(-1483558479), typeof(decimal), ConfigureSalesColumn67);
        }

        /// <summary>
        /// Sets no caption, because the hidden id never appears as a header.
        /// </summary>
        private static void ConfigureIdColumn(ColumnConfigurator<JpkV7K2, JPK, JpkV7K2Document> column)
        {
            // Hiding the column keeps the id out of the user's view while still leaving it in each
            // row for the mapping below.
            column.Visible(false);
            // The id maps to DalbenoID on each sales row, which lets an edited grid row be matched
            // to its row in the report data even though the user never sees the value.
            column.Map(MapIdModel, MapIdSchema);
        }

        /// <summary>
        /// ForEach walks the WierszeSprzedazy collection, and Property picks DalbenoID from each
        /// element. The column therefore holds one value per sales row, in the order that
        /// collection yields its items.
        /// </summary>
        private static void MapIdModel(IConfigureModelMapper<JpkV7K2> model)
        {
            model.ForEach(x => x.WierszeSprzedazy).Property(x => x.DalbenoID);
        }

        /// <summary>
        /// Marking the schema side as ignored gives the id column a model path but no JPK schema
        /// path. The id is used to match grid rows to sales rows, not to produce schema data.
        /// </summary>
        private static void MapIdSchema(IConfigureSchemaMapper<JPK> schema)
        {
            schema.Ignored();
        }

        /// <summary>
        /// Unlike the id column, Lp gets a visible caption from StringResources and a mapping on
        /// both the model and the schema side.
        /// </summary>
        private static void ConfigureLpColumn(ColumnConfigurator<JpkV7K2, JPK, JpkV7K2Document> column)
        {
            column.Caption(StringResources.Get(-1483558503));
            // Read-only stops grid edits to Lp, so the value shown always comes from the model
            // through MapLpModel.
            column.ReadOnly(true);
            column.Map(MapLpModel, MapLpSchema);
        }

        /// <summary>
        /// Follows the same ForEach path as MapIdModel but selects Lp. Both columns read the same
        /// WierszeSprzedazy item for a given row, which keeps the hidden id and the Lp of a row
        /// paired.
        /// </summary>
        private static void MapLpModel(IConfigureModelMapper<JpkV7K2> model)
        {
            model.ForEach(x => x.WierszeSprzedazy).Property(x => x.Lp);
        }
    }
}
