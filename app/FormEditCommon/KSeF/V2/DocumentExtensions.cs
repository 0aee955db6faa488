/*
 * Extension methods that flatten named sections of a Faktura document into element lists. Each
 * method takes the section's element and returns it together with what GetDescendantsOrSelf yields
 * for it. The Fa section is split in two: GetFaElements covers Fa without its FaWiersz subtree,
 * and GetFaWierszElements returns that subtree on its own. The methods share no state and can be
 * called in any order.
 */
using Dalbeno.Ksef.DocumentModel.DocumentModel;
using Dalbeno.Ksef.DocumentModel.Models.Fa2v10e;
using System.Collections.Generic;
using System.Linq;

namespace FormEditCommon.KSeF.V2
{
    public static class DocumentExtensions
    {
        public static List<IElement> GetNaglowekElements(this Document<Faktura> doc)
        {
            return doc.ElementFor(x => x.Naglowek).GetDescendantsOrSelf().ToList();
        }
        public static List<IElement> GetPodmiot1Elements(this Document<Faktura> doc)
        {
            return doc.ElementFor(x => x.Podmiot1).GetDescendantsOrSelf().ToList();
        }
        public static List<IElement> GetPodmiot2Elements(this Document<Faktura> doc)
        {
            return doc.ElementFor(x => x.Podmiot2).GetDescendantsOrSelf().ToList();
        }
        public static List<IElement> GetPodmiot3Elements(this Document<Faktura> doc)
        {
            return doc.ElementFor(x => x.Podmiot3).GetDescendantsOrSelf().ToList();
        }

        public static List<IElement> GetPormiotUpowaznionyElements(this Document<Faktura> doc)
        {
            return doc.ElementFor(x => x.PodmiotUpowazniony).GetDescendantsOrSelf().ToList();
        }

        public static List<IElement> GetStopkaElements(this Document<Faktura> doc)
        {
            return doc.ElementFor(x => x.Stopka).GetDescendantsOrSelf().ToList();
        }

        public static List<IElement> GetFaElements(this Document<Faktura> doc)
        {
            // FaWiersz is looked up first so that Fa's direct children can be compared against it
            // by the != test below.
            var faWiersze = doc.ElementFor(x => x.Fa.FaWiersz);

            // Only Fa's direct children are filtered, so FaWiersz and its whole subtree are left
            // out, while every other child is expanded into its descendants.
            var faElements = doc.ElementFor(x => x.Fa).Elements
                                                .Where(x => x != faWiersze)
                                                .ToList()
                                                .SelectMany(e => e.GetDescendantsOrSelf())
                                                .ToList();

            // Fa itself goes first in the result, ahead of its filtered descendants.
            var restElements = new IElement[] { doc.ElementFor(x => x.Fa) };

            return restElements.Concat(faElements).ToList();
        }

        public static List<IElement> GetFaWierszElements(this Document<Faktura> doc)
        {
            return doc.ElementFor(x => x.Fa.FaWiersz)
                      .GetDescendantsOrSelf()
                      .ToList();
        }
    }
}
