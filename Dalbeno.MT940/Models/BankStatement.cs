/*
 * Result of one read: each section property stays null until its section is mapped, while
 * Operations is created empty here and only grows through Add.
 */
using System.Collections.Generic;

namespace Dalbeno.MT940.Models
{
	public class BankStatement
	{
		public AccountId AccountId { get; set; }
		public StatemenetNumber StatemenetNumber { get; set; }
		public StartingBalance StartingBalance { get; set; }
		public List<Operation> Operations { get; private set; }
		public EndingBalance EndingBalance { get; set; }
		public CurrentBalance CurrentBalance { get; set; }

		public BankStatement()
		{
			this.Operations = new List<Operation>();
		}
	}
}
