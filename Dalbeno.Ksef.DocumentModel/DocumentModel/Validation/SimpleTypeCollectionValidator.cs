/*
 * Validates single items of a list property that holds simple values, using the validation
 * attributes placed on that property. The constructor reads each supported attribute type once and
 * turns it into a rule whose message is fixed at that point. GetErrors fetches the list from the
 * owner, takes the item at the index, and runs every rule whose condition holds against that item
 * value, not against the list.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Reflection;
using Dalbeno.Ksef.DocumentModel.Helpers;
using Dalbeno.Ksef.DocumentModel.Models;
using MaxLengthAttribute = Dalbeno.Ksef.DocumentModel.Models.MaxLengthAttribute;
using MinLengthAttribute = Dalbeno.Ksef.DocumentModel.Models.MinLengthAttribute;

namespace Dalbeno.Ksef.DocumentModel.DocumentModel.Validation
{
    public class SimpleTypeCollectionValidator : ISimpleTypeCollectionValidator
    {
        private readonly List<ElementValidatorRule<object>> _rules;

        public PropertyInfo CollectionProperty { get; }

        public SimpleTypeCollectionValidator(PropertyInfo collectionProperty)
        {
            CollectionProperty = collectionProperty;
           _rules = new List<ElementValidatorRule<object>>();
            AddRuleFromAttribute<MaxLengthAttribute>((attr) => ValidationMessages.MaxLengthError(CollectionProperty.Name, attr.MaximumLength));
            // A minimum length of 1 is reported with the required-field message, not a length
            // message; any other minimum gets the length message.
            AddRuleFromAttribute<MinLengthAttribute>((attr) =>  
                attr.MinimumLength == 1 
                ? ValidationMessages.Required(CollectionProperty.Name) 
                : ValidationMessages.MinLengthError(CollectionProperty.Name, attr.MinimumLength));

            AddRuleFromAttribute<RequiredAttribute>((attr) => ValidationMessages.Required(CollectionProperty.Name));
            AddRuleFromAttribute<RegularExpressionAttribute>((attr) => ValidationMessages.InvalidFormat(CollectionProperty.Name));
            AddRuleFromAttribute<RangeAttribute>((attr) => ValidationMessages.RangeError(CollectionProperty.Name, attr.Minimum, attr.Maximum));
        }
        
        public string[] GetErrors(object collectionOwner, int index)
        {
            // The list is read from the owner again on each call, so the index must be in range
            // for the list's current contents.
            IList simpleTypeCollection = (IList)collectionOwner.Get(CollectionProperty);
            object itemValue = simpleTypeCollection[index];
            List<string> errors = new List<string>();

            // Rules are checked in the order they were added: max length, min length, required,
            // format, range. Each failing rule adds one message.
            foreach (ElementValidatorRule<object> rule in _rules)
            {
                if (rule.Condition(itemValue) && !rule.IsValid(itemValue))
                {
                    errors.Add(rule.Message);
                }
            }
            return errors.ToArray();
        }

        private void AddRuleFromAttribute<TAttribute>(Func<TAttribute, string> message) 
            where TAttribute : ValidationAttribute
        {
            // If the property has no attribute of this type, no rule is added for it.
            TAttribute attr = CollectionProperty.GetAttribute<TAttribute>();
            if (attr != null)
            {
                ElementValidatorRule<object> rule = new ElementValidatorRule<object>(
                    CollectionProperty.Name,
                    (object value) => attr.IsValid(value),
                    message(attr));
                _rules.Add(rule);
            }
        }



    }
}
