/*
 * Entry point for per-element display settings: For turns a property path into that element's
 * fluent config.
 */
using System;
using System.Linq.Expressions;
using Dalbeno.Ksef.DocumentModel.Models;

namespace Dalbeno.Ksef.DocumentModel.DocumentModel.Config
{
    public interface IDocumentDescendantsConfig<TData>
    {
        ElementConfig<TData> For<TValue>(Expression<Func<TData, TValue>> path);
    }
}
