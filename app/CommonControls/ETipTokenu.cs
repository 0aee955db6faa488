/// <summary>
/// Token kinds of the calculator in ObliczeniaWyrazen: eBrak is an unset token, eKoniec the end of
/// the expression; the tokenizer gives the *Op1 kinds, which the parser turns into the unary
/// (ePlus, eMinus) or binary (eDodOp2, eOdjOp2) forms.
/// </summary>
internal enum ETipTokenu
{
    eBrak,
    eKoniec,
    eLiczba,
    eLNawias,
    eRNawias,
    eDodOp1,
    eOdjOp1,
    eMnozOp1,
    eDziel,
    ePlus,
    eMinus,
    eDodOp2,
    eOdjOp2
}
