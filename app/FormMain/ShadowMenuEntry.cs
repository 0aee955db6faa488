/// <summary>
/// Holds a menu entry's id, name, description and decimal amount in private fields, each read and
/// written only through its own Get/Set pair, with no validation.
/// </summary>
internal sealed class ShadowMenuEntry
{
    private int id;

    private string name;

    private string description;

    /// <summary>
    /// Decimal keeps amounts as exact base-ten values, without binary rounding.
    /// </summary>
    private decimal amount;

    public ShadowMenuEntry()
    {
    }

    public int GetId()
    {
        return this.id;
    }

    public void SetId(int id)
    {
        this.id = id;
    }

    public string GetName()
    {
        return this.name;
    }

    public void SetName(string name)
    {
        this.name = name;
    }

    public string GetDescription()
    {
        return this.description;
    }

    public void SetDescription(string description)
    {
        this.description = description;
    }

    public decimal GetAmount()
    {
        return this.amount;
    }

    public void SetAmount(decimal amount)
    {
        this.amount = amount;
    }
}
