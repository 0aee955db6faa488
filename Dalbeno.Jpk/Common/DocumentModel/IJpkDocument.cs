/*
 * Contract for a JPK document tied to a model type: loading a model and display names, stream
 * import and export, validation, JSON output and checksum calculation.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;

namespace Dalbeno.Jpk.Common.DocumentModel
{
    public interface IJpkDocument<TModel>
    {
        void LoadModel(TModel model);
        void LoadDisplayNames(Dictionary<string, string> displayNames);
        Stream Export();
        void Import(Stream stream);
        JpkValidationResult Validate();
        string ToJson();
        void CalculateChecksums();

        JpkSection Naglowek { get; }

        ObservableCollection<JpkSectionGroup> Groups { get; set; }
    }
}
