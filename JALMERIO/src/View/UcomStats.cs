/*
 * Holds seven TextBoxes set at construction and exposed read-only. Their constructor order (Rx,
 * Tx, error, foreign Rx, foreign Tx, own Rx, own Tx) matches the subindex order 1 to 7 of the
 * counter readers in CommController, so the counters can be paired with the arguments in that
 * sequence.
 */
using System.Windows.Forms;

namespace JALMERIO.View
{
    public class UcomStats
    {
        public UcomStats(TextBox rxCtr, TextBox txCtr, TextBox errorCtr, TextBox foreignRxCtr, TextBox foreignTxCtr,
            TextBox ownRxCtr, TextBox ownTxCtr)
        {
            RxCtr = rxCtr;
            TxCtr = txCtr;
            ErrorCtr = errorCtr;
            ForeignRxCtr = foreignRxCtr;
            ForeignTxCtr = foreignTxCtr;
            OwnRxCtr = ownRxCtr;
            OwnTxCtr = ownTxCtr;
        }

        public TextBox RxCtr { get; }
        public TextBox TxCtr { get; }
        public TextBox ErrorCtr { get; }
        public TextBox ForeignRxCtr { get; }
        public TextBox ForeignTxCtr { get; }
        public TextBox OwnRxCtr { get; }
        public TextBox OwnTxCtr { get; }
    }
}
