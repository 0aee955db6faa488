/*
 * Configures how a set of V7M2 document fields link a property on the generated model type to the
 * property of the same name on the generated schema type. Each private method receives a
 * FieldConfigurator for the model, schema and document types and makes the same four calls on it:
 * Null with QN.Value(OT.P_1_1), Field with OT.P_1_2, a paired Map and Insert with UpdateField. The
 * methods differ only in the P_x_y_z property both Map lambdas select. No state is kept between
 * them beyond the shared instance method UpdateField that each one registers.
 */
using Dalbeno.Jpk.Common.DocumentModel.Configurators;
using GeneratedModel = Dalbeno.Jpk.V7M2.Model;
using GeneratedSchema = Dalbeno.Jpk.V7M2.Schema;
using Dalbeno.Jpk.Common.DocumentModel;

namespace Dalbeno.Jpk.V7M2.DocumentModel
{
    internal sealed partial class JpkV7M2DocumentConfigurator
        : JpkDocumentConfigurator<GeneratedModel.JpkV7M2, GeneratedSchema.JPK, JpkV7M2Document>
    {
        /// <summary>
        /// Template for every method below; to add another field, copy this body and change only
        /// the property named in both Map lambdas, keeping the Null, Field and Insert lines
        /// identical.
        /// </summary>
        private void ConfigureField6_1_1(FieldConfigurator<GeneratedModel.JpkV7M2, GeneratedSchema.JPK, JpkV7M2Document> o)
        {
            // The QN.Value(OT.P_1_1) and OT.P_1_2 arguments to Null and Field are the same in
            // every method, so none of these calls tells one field from another.
            o.Null(QN.Value(OT.P_1_1));
            o.Field(OT.P_1_2);

            // The first lambda selects on GeneratedModel.JpkV7M2 and the second on
            // GeneratedSchema.JPK; both name P_6_1_1 so the pairing stays aligned, and a property
            // missing on either type stops the build.
            o.Map(m => m.Map(x => x.P_6_1_1), s => s.Map(x => x.P_6_1_1));

            // UpdateField is passed as a method group bound to this configurator instance, so a
            // change to its behaviour reaches every field configured in this class.
            o.Insert(this.UpdateField);
        }

        /// <summary>
        /// Same pattern as P_6_1_1, varying only the middle index of the property name.
        /// </summary>
        private void ConfigureField6_2_1(FieldConfigurator<GeneratedModel.JpkV7M2, GeneratedSchema.JPK, JpkV7M2Document> o)
        {
            o.Null(QN.Value(OT.P_1_1));
            o.Field(OT.P_1_2);

            o.Map(m => m.Map(x => x.P_6_2_1), s => s.Map(x => x.P_6_2_1));

            o.Insert(this.UpdateField);
        }

        /// <summary>
        /// Starts the P_10 pair; the Null and Field calls are unchanged from the P_6 methods.
        /// </summary>
        private void ConfigureField10_1_1(FieldConfigurator<GeneratedModel.JpkV7M2, GeneratedSchema.JPK, JpkV7M2Document> o)
        {
            o.Null(QN.Value(OT.P_1_1));
            o.Field(OT.P_1_2);

            o.Map(m => m.Map(x => x.P_10_1_1), s => s.Map(x => x.P_10_1_1));

            o.Insert(this.UpdateField);
        }

        /// <summary>
        /// Differs from ConfigureField10_1_1 only in the middle index, giving P_10_2_1 on both
        /// sides.
        /// </summary>
        private void ConfigureField10_2_1(FieldConfigurator<GeneratedModel.JpkV7M2, GeneratedSchema.JPK, JpkV7M2Document> o)
        {
            o.Null(QN.Value(OT.P_1_1));
            o.Field(OT.P_1_2);

            o.Map(m => m.Map(x => x.P_10_2_1), s => s.Map(x => x.P_10_2_1));

            o.Insert(this.UpdateField);
        }

        /// <summary>
        /// Opens the P_12 run, whose middle index goes from 1 to 6 with the last index fixed at 1.
        /// </summary>
        private void ConfigureField12_1_1(FieldConfigurator<GeneratedModel.JpkV7M2, GeneratedSchema.JPK, JpkV7M2Document> o)
        {
            o.Null(QN.Value(OT.P_1_1));
            o.Field(OT.P_1_2);

            o.Map(m => m.Map(x => x.P_12_1_1), s => s.Map(x => x.P_12_1_1));

            o.Insert(this.UpdateField);
        }

        private void ConfigureField12_2_1(FieldConfigurator<GeneratedModel.JpkV7M2, GeneratedSchema.JPK, JpkV7M2Document> o)
        {
            o.Null(QN.Value(OT.P_1_1));
            o.Field(OT.P_1_2);

            o.Map(m => m.Map(x => x.P_12_2_1), s => s.Map(x => x.P_12_2_1));

            o.Insert(this.UpdateField);
        }

        /// <summary>
        /// Mapping P_12_3_1 to P_12_4_1 here would silently bind the wrong pair of properties,
        /// because both names exist and still compile.
        /// </summary>
        private void ConfigureField12_3_1(FieldConfigurator<GeneratedModel.JpkV7M2, GeneratedSchema.JPK, JpkV7M2Document> o)
        {
            o.Null(QN.Value(OT.P_1_1));
            o.Field(OT.P_1_2);

            o.Map(m => m.Map(x => x.P_12_3_1), s => s.Map(x => x.P_12_3_1));

            o.Insert(this.UpdateField);
        }

        private void ConfigureField12_4_1(FieldConfigurator<GeneratedModel.JpkV7M2, GeneratedSchema.JPK, JpkV7M2Document> o)
        {
            o.Null(QN.Value(OT.P_1_1));
            o.Field(OT.P_1_2);

            o.Map(m => m.Map(x => x.P_12_4_1), s => s.Map(x => x.P_12_4_1));

            o.Insert(this.UpdateField);
        }

        /// <summary>
        /// Middle index 5 of the P_12 run; otherwise identical to ConfigureField12_1_1.
        /// </summary>
        private void ConfigureField12_5_1(FieldConfigurator<GeneratedModel.JpkV7M2, GeneratedSchema.JPK, JpkV7M2Document> o)
        {
            o.Null(QN.Value(OT.P_1_1));
            o.Field(OT.P_1_2);

            o.Map(m => m.Map(x => x.P_12_5_1), s => s.Map(x => x.P_12_5_1));

            o.Insert(this.UpdateField);
        }

        /// <summary>
        /// Closes the P_12 run with middle index 6.
        /// </summary>
        private void ConfigureField12_6_1(FieldConfigurator<GeneratedModel.JpkV7M2, GeneratedSchema.JPK, JpkV7M2Document> o)
        {
            o.Null(QN.Value(OT.P_1_1));
            o.Field(OT.P_1_2);

            o.Map(m => m.Map(x => x.P_12_6_1), s => s.Map(x => x.P_12_6_1));

            o.Insert(this.UpdateField);
        }

        /// <summary>
        /// Opens the P_14 group; these methods are grouped by last index, so the middle index
        /// cycles 1, 2, 3 before the last index rises, e.g. P_14_1_1, P_14_2_1, P_14_3_1, then
        /// P_14_1_2.
        /// </summary>
        private void ConfigureField14_1_1(FieldConfigurator<GeneratedModel.JpkV7M2, GeneratedSchema.JPK, JpkV7M2Document> o)
        {
            o.Null(QN.Value(OT.P_1_1));
            o.Field(OT.P_1_2);

            o.Map(m => m.Map(x => x.P_14_1_1), s => s.Map(x => x.P_14_1_1));

            o.Insert(this.UpdateField);
        }

        private void ConfigureField14_2_1(FieldConfigurator<GeneratedModel.JpkV7M2, GeneratedSchema.JPK, JpkV7M2Document> o)
        {
            o.Null(QN.Value(OT.P_1_1));
            o.Field(OT.P_1_2);

            o.Map(m => m.Map(x => x.P_14_2_1), s => s.Map(x => x.P_14_2_1));

            o.Insert(this.UpdateField);
        }

        private void ConfigureField14_3_1(FieldConfigurator<GeneratedModel.JpkV7M2, GeneratedSchema.JPK, JpkV7M2Document> o)
        {
            o.Null(QN.Value(OT.P_1_1));
            o.Field(OT.P_1_2);

            o.Map(m => m.Map(x => x.P_14_3_1), s => s.Map(x => x.P_14_3_1));

            o.Insert(this.UpdateField);
        }

        /// <summary>
        /// First method of the second P_14 triple, last index 2.
        /// </summary>
        private void ConfigureField14_1_2(FieldConfigurator<GeneratedModel.JpkV7M2, GeneratedSchema.JPK, JpkV7M2Document> o)
        {
            o.Null(QN.Value(OT.P_1_1));
            o.Field(OT.P_1_2);

            o.Map(m => m.Map(x => x.P_14_1_2), s => s.Map(x => x.P_14_1_2));

            o.Insert(this.UpdateField);
        }

        private void ConfigureField14_2_2(FieldConfigurator<GeneratedModel.JpkV7M2, GeneratedSchema.JPK, JpkV7M2Document> o)
        {
            o.Null(QN.Value(OT.P_1_1));
            o.Field(OT.P_1_2);

            o.Map(m => m.Map(x => x.P_14_2_2), s => s.Map(x => x.P_14_2_2));

            o.Insert(this.UpdateField);
        }

        private void ConfigureField14_3_2(FieldConfigurator<GeneratedModel.JpkV7M2, GeneratedSchema.JPK, JpkV7M2Document> o)
        {
            o.Null(QN.Value(OT.P_1_1));
            o.Field(OT.P_1_2);

            o.Map(m => m.Map(x => x.P_14_3_2), s => s.Map(x => x.P_14_3_2));

            o.Insert(this.UpdateField);
        }

        /// <summary>
        /// First method of the third P_14 triple, last index 3.
        /// </summary>
        private void ConfigureField14_1_3(FieldConfigurator<GeneratedModel.JpkV7M2, GeneratedSchema.JPK, JpkV7M2Document> o)
        {
            o.Null(QN.Value(OT.P_1_1));
            o.Field(OT.P_1_2);

            o.Map(m => m.Map(x => x.P_14_1_3), s => s.Map(x => x.P_14_1_3));

            o.Insert(this.UpdateField);
        }

        private void ConfigureField14_2_3(FieldConfigurator<GeneratedModel.JpkV7M2, GeneratedSchema.JPK, JpkV7M2Document> o)
        {
            o.Null(QN.Value(OT.P_1_1));
            o.Field(OT.P_1_2);

            o.Map(m => m.Map(x => x.P_14_2_3), s => s.Map(x => x.P_14_2_3));

            o.Insert(this.UpdateField);
        }

        private void ConfigureField14_3_3(FieldConfigurator<GeneratedModel.JpkV7M2, GeneratedSchema.JPK, JpkV7M2Document> o)
        {
            o.Null(QN.Value(OT.P_1_1));
            o.Field(OT.P_1_2);

            o.Map(m => m.Map(x => x.P_14_3_3), s => s.Map(x => x.P_14_3_3));

            o.Insert(this.UpdateField);
        }

        /// <summary>
        /// Last index 4 has only middle indexes 1 and 2 in this group, ending with
        /// ConfigureField14_2_4 below.
        /// </summary>
        private void ConfigureField14_1_4(FieldConfigurator<GeneratedModel.JpkV7M2, GeneratedSchema.JPK, JpkV7M2Document> o)
        {
            o.Null(QN.Value(OT.P_1_1));
            o.Field(OT.P_1_2);

            o.Map(m => m.Map(x => x.P_14_1_4), s => s.Map(x => x.P_14_1_4));

            o.Insert(this.UpdateField);
        }

        /// <summary>
        /// Closes the P_14 group.
        /// </summary>
        private void ConfigureField14_2_4(FieldConfigurator<GeneratedModel.JpkV7M2, GeneratedSchema.JPK, JpkV7M2Document> o)
        {
            o.Null(QN.Value(OT.P_1_1));
            o.Field(OT.P_1_2);

            o.Map(m => m.Map(x => x.P_14_2_4), s => s.Map(x => x.P_14_2_4));

            o.Insert(this.UpdateField);
        }

        /// <summary>
        /// Opens the P_15 pair, with middle indexes 1 and 2.
        /// </summary>
        private void ConfigureField15_1_1(FieldConfigurator<GeneratedModel.JpkV7M2, GeneratedSchema.JPK, JpkV7M2Document> o)
        {
            o.Null(QN.Value(OT.P_1_1));
            o.Field(OT.P_1_2);

            o.Map(m => m.Map(x => x.P_15_1_1), s => s.Map(x => x.P_15_1_1));

            o.Insert(this.UpdateField);
        }

        private void ConfigureField15_2_1(FieldConfigurator<GeneratedModel.JpkV7M2, GeneratedSchema.JPK, JpkV7M2Document> o)
        {
            o.Null(QN.Value(OT.P_1_1));
            o.Field(OT.P_1_2);

            o.Map(m => m.Map(x => x.P_15_2_1), s => s.Map(x => x.P_15_2_1));

            o.Insert(this.UpdateField);
        }

        /// <summary>
        /// A single P_17 entry, with both lambdas selecting P_17_1_1.
        /// </summary>
        private void ConfigureField17_1_1(FieldConfigurator<GeneratedModel.JpkV7M2, GeneratedSchema.JPK, JpkV7M2Document> o)
        {
            o.Null(QN.Value(OT.P_1_1));
            o.Field(OT.P_1_2);

            o.Map(m => m.Map(x => x.P_17_1_1), s => s.Map(x => x.P_17_1_1));

            o.Insert(this.UpdateField);
        }

        /// <summary>
        /// A single P_19 entry; as in every method here, only the name in the Map lambdas
        /// distinguishes it.
        /// </summary>
        private void ConfigureField19_1_1(FieldConfigurator<GeneratedModel.JpkV7M2, GeneratedSchema.JPK, JpkV7M2Document> o)
        {
            o.Null(QN.Value(OT.P_1_1));
            o.Field(OT.P_1_2);

            // Both lambdas name P_19_1_1, so the model and schema properties stay paired by name.
            o.Map(m => m.Map(x => x.P_19_1_1), s => s.Map(x => x.P_19_1_1));

            // Registers UpdateField, the same handler every other method here passes to Insert.
            o.Insert(this.UpdateField);
        }
    }
}
