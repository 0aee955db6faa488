/*
 * Holds a product id and warning text; IsMatch is true for any non-empty id.
 */
namespace Sklepy.BaseLinker.ProductMatching
{
	public class BaseLinkerProductMatchResult
	{
		public string BaseLinkerProductId { get; set; }
		public bool IsMatch => !string.IsNullOrEmpty(BaseLinkerProductId);
		public string Warning { get; set; }
	}
}
