/// <summary>
/// Holds six independent string values, each reached only through its own get and set pair, with no
/// validation or conversion. Every value starts as null until its setter is called, so reading one
/// that was never set returns null rather than throwing.
/// </summary>
internal sealed class ConfigValues
{
	private string firstValue;

	private string secondValue;

	private string thirdValue;

	private string fourthValue;

	private string fifthValue;

	private string sixthValue;

	public ConfigValues()
	{
	}

	public string GetFirstValue()
	{
		return firstValue;
	}

	public void SetFirstValue(string value)
	{
		firstValue = value;
	}

	public string GetSecondValue()
	{
		return secondValue;
	}

	public void SetSecondValue(string value)
	{
		secondValue = value;
	}

	public string GetThirdValue()
	{
		return thirdValue;
	}

	public void SetThirdValue(string value)
	{
		thirdValue = value;
	}

	public string GetFourthValue()
	{
		return fourthValue;
	}

	public void SetFourthValue(string value)
	{
		fourthValue = value;
	}

	public string GetFifthValue()
	{
		return fifthValue;
	}

	public void SetFifthValue(string value)
	{
		fifthValue = value;
	}

	public string GetSixthValue()
	{
		return sixthValue;
	}

	public void SetSixthValue(string value)
	{
		sixthValue = value;
	}
}
