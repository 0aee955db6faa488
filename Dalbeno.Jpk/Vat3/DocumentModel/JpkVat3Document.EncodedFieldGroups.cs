/*
 * Registers field mappings for the partial JpkVat3Document class on a MapperBuilder that links the
 * JpkVat model to the JPK schema type. Two static helpers each take the builder and add fields to
 * it, one call chain per field. Each field is named by a string that EncodedStrings.Decode
 * produces from an integer key. It is then bound through the same MapFieldNN method group on both
 * its model side and its schema side. The helpers keep no state of their own, so everything they
 * set up lives in the builder passed in.
 */
using Dalbeno.Jpk.Common.Configuration;
using Dalbeno.Jpk.Common.DocumentModel;
using Dalbeno.Jpk.Common.DocumentModel.Schema;
using Dalbeno.Jpk.Common.Mapping.Configuration;
using Dalbeno.Jpk.Common.Mapping.Configuration.Schema;
using Dalbeno.Jpk.Common.Model;
using Dalbeno.Jpk.Common.Model.Vat;
using Dalbeno.Jpk.Internal;
using Dalbeno.Jpk.Vat3.Schema;

namespace Dalbeno.Jpk.Vat3.DocumentModel
{
    public partial class JpkVat3Document : JpkDocument<JpkVat, JPK> 
    {
    	/// <summary>
    	/// Adds mappings 39 and 40, continuing the numbering that AddFirstFieldGroup ends at 38.
    	/// </summary>
    	private static void AddSecondFieldGroup(MapperBuilder<JpkVat, JPK> o)
    	{
    		// The decoded key and the MapField method are paired only by sitting on the same line,
    		// so moving one without the other gives a field name another field's mapping.
    		o.AddField(EncodedStrings.Decode(-1483563432)).Model(MapField39).Schema(MapField39);
    		o.AddField(EncodedStrings.Decode(-1483563077)).Model(MapField40).Schema(MapField40);
    	}

    	/// <summary>
    	/// Adds mappings 01 through 38 in ascending order, one builder chain per field.
    	/// </summary>
    	private static void AddFirstFieldGroup(MapperBuilder<JpkVat, JPK> o)
    	{
    		// Each chain calls AddField and then attaches the model-side and schema-side mappings.
    		// The integer keys are not sequential, so a field's key cannot be worked out from its
    		// neighbours and must stay with its line.
    		o.AddField(EncodedStrings.Decode(-1483658049)).Model(MapField01).Schema(MapField01);
    		o.AddField(EncodedStrings.Decode(-1483558321)).Model(MapField02).Schema(MapField02);
    		o.AddField(EncodedStrings.Decode(-1483557995)).Model(MapField03).Schema(MapField03);
    		o.AddField(EncodedStrings.Decode(-1483557895)).Model(MapField04).Schema(MapField04);
    		o.AddField(EncodedStrings.Decode(-1483658109)).Model(MapField05).Schema(MapField05);
    		o.AddField(EncodedStrings.Decode(-1483557918)).Model(MapField06).Schema(MapField06);
    		o.AddField(EncodedStrings.Decode(-1483557931)).Model(MapField07).Schema(MapField07);
    		o.AddField(EncodedStrings.Decode(-1483558081)).Model(MapField08).Schema(MapField08);
    		o.AddField(EncodedStrings.Decode(-1483499902)).Model(MapField09).Schema(MapField09);
    		o.AddField(EncodedStrings.Decode(-1483503431)).Model(MapField10).Schema(MapField10);
    		o.AddField(EncodedStrings.Decode(-1483503483)).Model(MapField11).Schema(MapField11);
    		o.AddField(EncodedStrings.Decode(-1483563344)).Model(MapField12).Schema(MapField12);
    		o.AddField(EncodedStrings.Decode(-1483563366)).Model(MapField13).Schema(MapField13);
    		o.AddField(EncodedStrings.Decode(-1483563369)).Model(MapField14).Schema(MapField14);
    		o.AddField(EncodedStrings.Decode(-1483564189)).Model(MapField15).Schema(MapField15);
    		o.AddField(EncodedStrings.Decode(-1483563380)).Model(MapField16).Schema(MapField16);
    		o.AddField(EncodedStrings.Decode(-1483564200)).Model(MapField17).Schema(MapField17);
    		o.AddField(EncodedStrings.Decode(-1483563271)).Model(MapField18).Schema(MapField18);
    		o.AddField(EncodedStrings.Decode(-1483564203)).Model(MapField19).Schema(MapField19);
    		o.AddField(EncodedStrings.Decode(-1483563274)).Model(MapField20).Schema(MapField20);
    		o.AddField(EncodedStrings.Decode(-1483563293)).Model(MapField21).Schema(MapField21);
    		o.AddField(EncodedStrings.Decode(-1483563304)).Model(MapField22).Schema(MapField22);
    		o.AddField(EncodedStrings.Decode(-1483564222)).Model(MapField23).Schema(MapField23);
    		o.AddField(EncodedStrings.Decode(-1483563307)).Model(MapField24).Schema(MapField24);
    		o.AddField(EncodedStrings.Decode(-1483564865)).Model(MapField25).Schema(MapField25);
    		o.AddField(EncodedStrings.Decode(-1483563326)).Model(MapField26).Schema(MapField26);
    		o.AddField(EncodedStrings.Decode(-1483564876)).Model(MapField27).Schema(MapField27);
    		o.AddField(EncodedStrings.Decode(-1483563457)).Model(MapField28).Schema(MapField28);
    		o.AddField(EncodedStrings.Decode(-1483564895)).Model(MapField29).Schema(MapField29);
    		o.AddField(EncodedStrings.Decode(-1483563468)).Model(MapField30).Schema(MapField30);
    		o.AddField(EncodedStrings.Decode(-1483564898)).Model(MapField31).Schema(MapField31);
    		o.AddField(EncodedStrings.Decode(-1483564917)).Model(MapField32).Schema(MapField32);
    		o.AddField(EncodedStrings.Decode(-1483564928)).Model(MapField33).Schema(MapField33);
    		o.AddField(EncodedStrings.Decode(-1483564803)).Model(MapField34).Schema(MapField34);
    		o.AddField(EncodedStrings.Decode(-1483564822)).Model(MapField35).Schema(MapField35);
    		o.AddField(EncodedStrings.Decode(-1483657658)).Model(MapField36).Schema(MapField36);
    		o.AddField(EncodedStrings.Decode(-1483657293)).Model(MapField37).Schema(MapField37);
    		// The group stops at MapField38, so a builder given only this group lacks mappings 39
    		// and 40, which AddSecondFieldGroup registers.
    		o.AddField(EncodedStrings.Decode(-1483657304)).Model(MapField38).Schema(MapField38);
    	}
    }
}
