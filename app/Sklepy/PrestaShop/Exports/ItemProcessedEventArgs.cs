/*
 * Progress data for one processed item: its position and the total item count.
 */
using System;

using DatabaseLibraries;

namespace Sklepy.PrestaShop.Exports
{
	public class ItemProcessedEventArgs : EventArgs
	{
		public int Current { get; set; }
		public int Total { get; set; }
	}
}
