/*
 * Passes a changed row, its index, and the IDocumentSummary and IPozycjeWyceny objects given with
 * it to event handlers. The setters are private, so all four values are fixed by the constructor.
 * The properties return the same references that were passed in.
 */
using System;
using BaseClasses.Interfaces;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Interfaces.Functional;

namespace CommonControls
{
    public class RowValueChangedEventArgs : EventArgs
    {
        private int _changedRowIndex;
        private IWierszPrzeliczalny _changedRow;
        private IDocumentSummary _summary;
        private IPozycjeWyceny _wycena;

        public RowValueChangedEventArgs(IDocumentSummary summary, IPozycjeWyceny wycena, IWierszPrzeliczalny row,
            int changedRowIndex)
        {
            DocumentSummary = summary;
            Wycena = wycena;
            ChangedRow = row;
            ChangedRowIndex = changedRowIndex;
        }

        public int ChangedRowIndex
        {
            get => _changedRowIndex;
            private set => _changedRowIndex = value;
        }

        public IWierszPrzeliczalny ChangedRow
        {
            get => _changedRow;
            private set => _changedRow = value;
        }

        public IDocumentSummary DocumentSummary
        {
            get => _summary;
            private set => _summary = value;
        }

        public IPozycjeWyceny Wycena
        {
            get => _wycena;
            private set => _wycena = value;
        }
    }
}
