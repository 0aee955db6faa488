/*
 * Styles tree rows for predefined tab pages, those whose model is a TabPage with IsPredefined set.
 * Cells default to grey, read-only and blank, with Description and ControlTypeDescription showing
 * their text and Properties opening the predefined tab page popup.
 */
using System.Collections.Generic;
using System.Drawing;
using PolaDodatkowe.Models;

namespace PolaDodatkowe.TreeListStyles.CustomFields.Rows
{
	public class PredefinedTabPageRowStyle : RowStyle<CustomFieldNodeModel>
	{
		public PredefinedTabPageRowStyle(RepositoryItems repositoryItems) : base(model => model.ControlType == CustomFieldControlType.TabPage && model.IsPredefined)
		{
			NodeImageIndex = model => model.StateImageIndex;

			DefaultCellStyle.BackColor = Color.WhiteSmoke;
			DefaultCellStyle.IsReadOnly = true;
			DefaultCellStyle.RepositoryItem = repositoryItems.None();

			// Properties leaves IsReadOnly at CellStyle's default and sets no background colour.
			// Its context image is a swatch of the model's Color, or transparent when it has none.
			CellStyles = new List<CellStyle>
			             { 
							 new CellStyle( "Description" ) { BackColor = Color.WhiteSmoke, IsReadOnly = true, RepositoryItem = repositoryItems.Default() },
							 new CellStyle("ControlTypeDescription") {BackColor = Color.WhiteSmoke, IsReadOnly = true, RepositoryItem = repositoryItems.Default()},
							 new CellStyle("Properties") 
							 { 
							 BackColor = null, 
							 RepositoryItem = repositoryItems.EditPredefinedTabPageProperties, 
							 ContextImage = ContextImage.FromModel(model => ColorImages.For(model.Color ?? Color.Transparent))
							 }
						 };	
		}
	}
}
