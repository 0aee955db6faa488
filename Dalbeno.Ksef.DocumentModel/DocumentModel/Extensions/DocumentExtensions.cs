/*
 * Both extension methods wrap the document in the same config class and expose either its
 * per-element settings or its group settings. Each call builds a new wrapper over the same root
 * document.
 */
using Dalbeno.Ksef.DocumentModel.DocumentModel.Config;
using Dalbeno.Ksef.DocumentModel.Models;

namespace Dalbeno.Ksef.DocumentModel.DocumentModel.Extensions
{
    public static class DocumentExtensions
    {
        public static IDocumentDescendantsConfig<TData> Element<TData>(this Document<TData> root)
            where TData : IXmlSchemaInfo
        {
            return new DokumentyKSeF.DocumentConfig<TData>(root);
        }

        public static IDocumentGroupsConfig<TData> Groups<TData>(this Document<TData> root)
            where TData : IXmlSchemaInfo
        {
            return new DokumentyKSeF.DocumentConfig<TData>(root);
        }
    }
}
