/*
 * Pairs an update outcome, one of four enum cases, with a database version; the constructor sets
 * only the outcome, so DatabaseVersion stays 0.0 until assigned.
 */
namespace DialogsStarting
{
	public class DatabaseUpdateResult
	{
		public enum UpdateResult
		{
			OK,
			UpdateFailed,
			DatabaseIsNewer,
			DatabaseIsOlder
		}

		private double a;

		private UpdateResult b;

		public double DatabaseVersion
		{
			get
			{
				return a;
			}
			set
			{
				a = value;
			}
		}

		public UpdateResult Result
		{
			get
			{
				return b;
			}
			set
			{
				b = value;
			}
		}

		public DatabaseUpdateResult(UpdateResult result)
		{
			Result = result;
		}
	}
}
