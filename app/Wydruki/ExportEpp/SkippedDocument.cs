/*
 * Describes one document left out of an export: its identifier, number, type and the reason.
 */
using System;

namespace Wydruki.ExportEpp;

public class SkippedDocument
{
    public Guid DocumentGuid { get; set; }

    public string DocumentNumber { get; set; }

    public string DocumentType { get; set; }

    public string Reason { get; set; }
}
