/*
 * Validates objects of TElement against per-property rules, each having a condition, a validity
 * test and a message. The constructor builds default rules from data-annotation attributes on
 * every element property, and subclasses append their own with RuleFor and Required. GetErrors
 * runs the rules stored under one property name and returns the messages of those whose condition
 * holds and whose test fails. Rules are keyed by property-name strings, so a rule added through a
 * nested expression is stored under a dotted path.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dalbeno.Ksef.DocumentModel.Helpers;
using System.ComponentModel.DataAnnotations;
using Dalbeno.Ksef.DocumentModel.Models;
using MaxLengthAttribute = Dalbeno.Ksef.DocumentModel.Models.MaxLengthAttribute;
using MinLengthAttribute = Dalbeno.Ksef.DocumentModel.Models.MinLengthAttribute;

namespace Dalbeno.Ksef.DocumentModel.DocumentModel.Validation
{
	public class ElementValidator<TElement> : IElementValidator
	{
		/// <summary>
		/// Property name to rules; the order in each list is the order its messages appear in
		/// GetErrors.
		/// </summary>
		protected Dictionary<string, List<ElementValidatorRule<TElement>>> Rules { get; }

		public Type ElementType
		{
			get { return typeof(TElement); }
		}

		public ElementValidator()
        {
			// The base constructor runs before a subclass constructor body, so rules a subclass
			// adds there come after the attribute rules.
			Rules = DefaultRules();
		}

		public string[] GetErrors(object element, string propertyName)
		{
			// The cast throws InvalidCastException for an object of another type.
			return GetErrors((TElement)element, propertyName);
		}

		protected string[] GetErrors(TElement element, string propertyName)
		{
			var errors = new List<string>();
			List<ElementValidatorRule<TElement>> rules;
			// A name with no entry yields an empty array, not null.
			if (Rules.TryGetValue(propertyName, out rules))
			{
				foreach (var rule in rules)
				{
					// Short-circuit evaluation means IsValid runs only when the rule's condition
					// holds.
					if (rule.Condition(element) && !rule.IsValid(element))
					{
						errors.Add(rule.Message);
					}
				}
			}
			return errors.ToArray();
		}

		protected IRuleConfigurator<TElement> RuleFor(System.Linq.Expressions.Expression<Func<TElement, object>> property, Func<TElement, bool> isValid, string message)
		{
			var propertyName = GetPropertyName(property);
			var rule = new ElementValidatorRule<TElement>(propertyName, isValid, message);
			List<ElementValidatorRule<TElement>> propRules;
			if (!Rules.TryGetValue(propertyName, out propRules))
			{
				propRules = new List<ElementValidatorRule<TElement>>();
				Rules.Add(propertyName, propRules);
			}
			propRules.Add(rule);
			// The rule is returned as its configurator so the caller can go on configuring it.
			return rule;
		}

		protected IRuleConfigurator<TElement> Required(System.Linq.Expressions.Expression<Func<TElement, object>> property)
		{
			var propertyName = GetPropertyName(property);
			var p = typeof(TElement).GetProperty(propertyName);
			// RequiredAttribute fails on null and, by default, on empty or whitespace-only
			// strings; the message uses the property name.
			var rule = new ElementValidatorRule<TElement>(propertyName, element => new RequiredAttribute().IsValid(element.Get(p)), ValidationMessages.Required(propertyName));
			List<ElementValidatorRule<TElement>> propRules;
			if (!Rules.TryGetValue(propertyName, out propRules))
			{
				propRules = new List<ElementValidatorRule<TElement>>();
				Rules.Add(propertyName, propRules);
			}
			propRules.Add(rule);
			return rule;
		}

		string GetPropertyName(System.Linq.Expressions.Expression<Func<TElement, object>> expr)
		{
			var exprString = expr.ToExpressionString();
			// Drops the first dot-separated segment of the expression text and joins the rest, so
			// a string "x.Address.City" would become "Address.City".
			return string.Join(".", exprString.Split('.').Skip(1));
		}

		Dictionary<string, List<ElementValidatorRule<TElement>>> DefaultRules()
		{
			var rules = new Dictionary<string, List<ElementValidatorRule<TElement>>>();
			foreach (var property in typeof(TElement).GetElementProperties())
			{
				// Every property gets an entry even with no attributes, so later RuleFor calls
				// append to an existing list; attribute rules are added in the order MaxLength,
				// MinLength, Required, RegularExpression, Range, enum check.
				var propRules = new List<ElementValidatorRule<TElement>>();

				AddRuleFromAttribute<MaxLengthAttribute>(property, propRules, attr => ValidationMessages.MaxLengthError(property.Name, attr.MaximumLength));
				// A minimum length of exactly 1 is reported with the Required message rather than
				// a length message.
				AddRuleFromAttribute<MinLengthAttribute>(property, propRules, attr => attr.MinimumLength == 1 ? ValidationMessages.Required(property.Name) : ValidationMessages.MinLengthError(property.Name, attr.MinimumLength));
				AddRuleFromAttribute<RequiredAttribute>(property, propRules, attr => ValidationMessages.Required(property.Name));
				// Regular-expression rules are skipped for decimal properties.
				if (property.PropertyType != typeof(decimal))
				{
					AddRuleFromAttribute<RegularExpressionAttribute>(property, propRules, attr => ValidationMessages.InvalidFormat(property.Name));
				}
				AddRuleFromAttribute<RangeAttribute>(property, propRules, attr => ValidationMessages.RangeError(property.Name, attr.Minimum, attr.Maximum));

				if (property.PropertyType.IsEnum)
				{
					// An enum value with no defined member, such as 0 when no member equals 0,
					// fails with the Required message.
					propRules.Add(new ElementValidatorRule<TElement>(property.Name, element =>
					{
						var val = element.Get(property);
						return Enum.IsDefined(property.PropertyType, val);
					}, ValidationMessages.Required(property.Name)));
				}

				rules.Add(property.Name, propRules);
			}
			return rules;
		}

		void AddRuleFromAttribute<TAttribute>(System.Reflection.PropertyInfo property, List<ElementValidatorRule<TElement>> propRules, Func<TAttribute, string> message)
			where TAttribute : ValidationAttribute
		{
			var attr = property.GetAttribute<TAttribute>();
			if (attr != null)
			{
				propRules.Add(new ElementValidatorRule<TElement>(property.Name, element =>
				{
					var val = element.Get(property);
					// A list value passes only if every item passes the attribute, so a length
					// attribute on a list checks each item's length, not the count; an empty list
					// passes.
					var valueList = val as System.Collections.IList;
                    if (valueList != null)
                    {
                        var isValid = true;
                        foreach (var itemValue in valueList)
                        {
                            isValid = isValid && attr.IsValid(itemValue);
                        }
                        return isValid;
                    }
                    return attr.IsValid(val);
                }, message(attr)));
			}
		}
	}
}
