/*
 * Groups the goods-position and service-position settings of an order into one mutable parameter
 * object.
 */
using BaseClasses.Enums;

namespace BaseClasses.Models
{
    public class ParametryZamowieniaTowarow
    {
        public ZamowieniePozycjeTowarow PozycjeTowarow { get; set; }
        public ZamowieniePozycjeUslug PozycjeUslug { get; set; }
    }
}
