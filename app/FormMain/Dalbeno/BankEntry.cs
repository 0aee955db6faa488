/*
 * Holds four values, three strings and one int, behind get and set method pairs that do no checks.
 * The strings start as null and the number starts at 0 until their setters run.
 */
namespace Dalbeno
{
  internal class BankEntry
  {
    private string firstText;
    private string secondText;
    private int number;
    private string thirdText;

    public BankEntry()
    {
    }

    public string GetFirstText() => this.firstText;

    public void SetFirstText(string value) => this.firstText = value;

    public string GetSecondText() => this.secondText;

    public void SetSecondText(string value) => this.secondText = value;

    public int GetNumber() => this.number;

    public void SetNumber(int value) => this.number = value;

    public string GetThirdText() => this.thirdText;

    public void SetThirdText(string value) => this.thirdText = value;
  }
}
