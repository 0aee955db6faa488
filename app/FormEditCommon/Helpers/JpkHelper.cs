/*
 * Holds two lookup lists: a fixed list of strings exposed as KodyPanstw and a list of
 * UrzadSkarbowy models copied from an external Urzedy collection. The string list is built once in
 * a static field, and every caller gets that same instance. The office list is rebuilt and
 * re-sorted on each read.
 */
using System.Collections.Generic;
using System.Linq;
using BaseClasses.Models;

namespace FormEditCommon.Helpers
{
    public static class JpkHelper
    {
        /// <summary>
        /// Built once when the class is first used; the order in this initializer is the order
        /// callers see, since the list is never sorted.
        /// </summary>
        private static readonly List<string> _kodyPanstw =
        [
            ident._173, ident._175, ident._176, ident._177, ident._178, ident._179, ident._180, ident._181, ident._182, ident._183,
            ident._184, ident._185, ident._186, ident._187, ident._188, ident._189, ident._190, ident._191, ident._192, ident._193,
            ident._194, ident._195, ident._196, ident._197, ident._198, ident._199, ident._200, ident._201, ident._202, ident._203,
            ident._204, ident._205, ident._206, ident._207, ident._208, ident._209, ident._210, ident._211, ident._212, ident._213,
            ident._214, ident._215, ident._216, ident._217, ident._218, ident._219, ident._220, ident._221, ident._222, ident._223,
            ident._224, ident._225, ident._226, ident._227, ident._228, ident._229, ident._230, ident._231, ident._232, ident._233,
            ident._234, ident._235, ident._236, ident._237, ident._238, ident._239, ident._240, ident._241, ident._242, ident._243,
            ident._244, ident._245, ident._246, ident._247, ident._248, ident._249, ident._250, ident._251, ident._252, ident._253,
            ident._254, ident._255, ident._256, ident._257, ident._258, ident._259, ident._260, ident._261, ident._262, ident._263,
            ident._264, ident._265, ident._266, ident._267, ident._268, ident._269, ident._270, ident._271, ident._272, ident._116,
            ident._274, ident._275, ident._276, ident._277, ident._278, ident._279, ident._280, ident._281, ident._282, ident._283,
            ident._284, ident._285, ident._286, ident._287, ident._288, ident._289, ident._290, ident._291, ident._292, ident._293,
            ident._294, ident._295, ident._296, ident._297, ident._298, ident._299, ident._300, ident._301, ident._302, ident._303,
            ident._304, ident._305, ident._306, ident._307, ident._308, ident._309, ident._310, ident._311, ident._312, ident._313,
            ident._314, ident._315, ident._316, ident._317, ident._318, ident._319, ident._320, ident._321, ident._322, ident._323,
            ident._324, ident._325, ident._326, ident._327, ident._328, ident._329, ident._330, ident._331, ident._332, ident._333,
            ident._334, ident._335, ident._336, ident._337, ident._338, ident._339, ident._340, ident._341, ident._342, ident._343,
            ident._344, ident._345, ident._346, ident._347, ident._348, ident._349, ident._350, ident._351, ident._352, ident._353,
            ident._354, ident._355, ident._356, ident._357, ident._358, ident._359, ident._360, ident._361, ident._362, ident._363,
            ident._364, ident._365, ident._366, ident._367, ident._368, ident._369, ident._370, ident._371, ident._372, ident._373,
            ident._374, ident._375, ident._376, ident._377, ident._378, ident._379, ident._380, ident._381, ident._382, ident._383,
            ident._384, ident._385, ident._386, ident._387, ident._388, ident._389, ident._390, ident._391, ident._392, ident._393,
            ident._394, ident._395, ident._396, ident._397, ident._398, ident._399, ident._400, ident._401, ident._402, ident._403,
            ident._404, ident._405, ident._406, ident._407, ident._408, ident._409, ident._410, ident._411, ident._412, ident._413,
            ident._414, ident._415, ident._416, ident._417, ident._418, ident._419, ident._420, ident._421, ident._163
        ];

        /// <summary>
        /// Returns the static list itself, not a copy, so an Add or Remove by one caller changes
        /// what every later caller gets.
        /// </summary>
        public static List<string> KodyPanstw => _kodyPanstw;

        /// <summary>
        /// Each read runs the query again and returns a new list, so changing it affects no other
        /// caller. Only Kod and Nazwa are copied into BaseClasses.Models.UrzadSkarbowy objects. The
        /// list is ordered by Nazwa with the default string comparer, which is culture-sensitive.
        /// </summary>
        public static List<UrzadSkarbowy> UrzedySkarbowe =>
        [
            .. Dalbeno.Jpk.Common.UrzadSkarbowy.Urzedy.Select(e => new UrzadSkarbowy
            {
                Kod = e.Kod,
                Nazwa = e.Nazwa
            }).OrderBy(e => e.Nazwa)
        ];
    }
}
