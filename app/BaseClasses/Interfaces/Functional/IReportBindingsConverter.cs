/*
 * Converts an XML report definition string, rewriting its bindings into expressions, and returns
 * the result as a string.
 */
namespace BaseClasses.Interfaces.Functional
{
    public interface IReportBindingsConverter
    {
        string ConvertBindingsToExpression(string xmlReportDefinition);
    }
}
