/*
 * Numeric class codes that the element classes convert and store in Classe. MAX_ELEMEN and
 * ELEM_CTD both equal 15, so those two names compare equal.
 */
namespace PLC_Sharp
{
    public enum constantes : int
    {
        MAX_ELEMEN = 15,
        ELEM_RUNG = 0,
        ELEM_CONT_NA = 1,
        ELEM_CONT_NF = 2,
        ELEM_BOB_NA = 3,
        ELEM_BOB_NF = 4,
        ELEM_BOB_SET = 5,
        ELEM_BOB_RESET = 6,
        ELEM_CONE_PAR = 7,
        ELEM_CONE_SER = 8,
        ELEM_OSR = 9,
        ELEM_OSF = 10,
        ELEM_TON = 11,
        ELEM_TOF = 12,
        ELEM_RTO = 13,
        ELEM_CTU = 14,
        ELEM_CTD = 15,
        ELEM_RES = 16,
    }
}
