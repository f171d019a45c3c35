namespace WebService1
{
/// <summary>
/// The Loan web service's unit.
/// </summary>
public class Unit
{
}
}
