/*
 * Holds one DiagramaLadder, created when a Programa is constructed.
 */
namespace PLC_Sharp
{
    class Programa
    {
        public DiagramaLadder ladder;
        public Programa()
        {
            ladder = new DiagramaLadder();
        }
    }
}
