/*
 * Contract for objects that apply a style to a DevExpress TreeList.
 */
using DevExpress.XtraTreeList;

namespace PolaDodatkowe.TreeListStyles
{
	public interface ITreeListStyle
	{
		void ApplyTo(TreeList treeList);
	}
}
