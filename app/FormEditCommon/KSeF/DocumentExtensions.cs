/*
 * Extension methods on a Faktura document that return, for each named section, the element for
 * that section together with its nested elements as a flat list. GetFaElements works differently:
 * it gathers the Fa section but leaves out the FaWiersze subtree, which GetFaWierszeElements
 * returns on its own.
 */
using System.Collections.Generic;
using System.Linq;
using Dalbeno.Ksef.DocumentModel.DocumentModel;
using Dalbeno.Ksef.DocumentModel.Models;
using Dalbeno.Ksef.DocumentModel.Models.Fa1v10e;

namespace FormEditCommon.KSeF
{
    public static class DocumentExtensions
    {
        public static List<IElement> GetNaglowekElements(this Document<Faktura> doc)
        {
            return doc.ElementFor(e => e.Naglowek).GetDescendantsOrSelf().ToList();
        }

        public static List<IElement> GetPormiot1Elements(this Document<Faktura> doc)
        {
            return doc.ElementFor(e => e.Podmiot1).GetDescendantsOrSelf().ToList();
        }

        public static List<IElement> GetPormiot2Elements(this Document<Faktura> doc)
        {
            return doc.ElementFor(e => e.Podmiot2).GetDescendantsOrSelf().ToList();
        }

        public static List<IElement> GetPormiot3Elements(this Document<Faktura> doc)
        {
            return doc.ElementFor(e => e.Podmiot3).GetDescendantsOrSelf().ToList();
        }

        public static List<IElement> GetPormiotUpowaznionyElements(this Document<Faktura> doc)
        {
            return doc.ElementFor(e => e.PodmiotUpowazniony).GetDescendantsOrSelf().ToList();
        }

        public static List<IElement> GetStopkaElements(this Document<Faktura> doc)
        {
            return doc.ElementFor(e => e.Stopka).GetDescendantsOrSelf().ToList();
        }

        public static List<IElement> GetFaElements(this Document<Faktura> doc)
        {
            var faWiersze = doc.ElementFor(e => e.Fa.FaWiersze);
            // Each direct child of Fa is compared with the FaWiersze element. Only children that
            // do not match are expanded into themselves plus their descendants, so nothing under
            // FaWiersze is reached through this path.
            var children = doc.ElementFor(e => e.Fa).Elements
                .Where(e => e != faWiersze).ToList()
                .SelectMany(e => e.GetDescendantsOrSelf()).ToList();
            // Fa itself goes first, followed by the collected children in the order of its
            // elements.
            return new[] { doc.ElementFor(e => e.Fa) }.Concat(children).ToList();
        }

        public static List<IElement> GetFaWierszeElements(this Document<Faktura> doc)
        {
            return doc.ElementFor(e => e.Fa.FaWiersze).GetDescendantsOrSelf().ToList();
        }
    }
}
