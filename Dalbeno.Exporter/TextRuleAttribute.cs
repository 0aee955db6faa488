/*
 * Base for text checks that return a message, or null when valid.
 */
using System;

abstract class TextRuleAttribute : Attribute
{
    internal abstract string Check(string value);
}
