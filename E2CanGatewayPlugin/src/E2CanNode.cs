using System;

namespace E2CanGatewayPlugin
{
    /// <summary>
    /// Node eines E2CAN. Wenn diese auf dem Bus akzeptiert sind
    /// </summary>
    public class E2CanNode : IComparable
    {
        #region Konstruktion

        /// <summary>
        /// Konstruktor.
        /// </summary> 
        /// <param name="name">Name der Node</param>
        /// <param name="number">die Nodeadresse</param>
        /// <param name="accepted">gibt true zurück wenn die Node akzeptiert ist.</param>
        public E2CanNode(string name, int number, bool accepted)
        {
            // Sets defaults first because the NodeNumber setter ignores out-of-range values. An
            // invalid number therefore leaves the node at 0.
            nodeName = "";
            nodeNumber = 0;
            nodeAccepted = false;

            NodeName = name;
            NodeNumber = number;
            NodeAccepted = accepted;
        }
        #endregion

        #region Eigenschaften

        /// <summary>
        /// Name der Node
        /// </summary>
        public string NodeName
        {
            get { return nodeName; }
            set { nodeName = value; }
        }


        /// <summary>
        /// Nodeadresse
        /// </summary>
        public int NodeNumber
        {
            get { return nodeNumber; }
            set 
            {
                // Numbers outside 0 to 127 are dropped silently and the previous number is kept.
                // This range matches the 128 bits of the PDO filter.
                if (value >= 0 && value < 128)
                    nodeNumber = value;
            }
        }


        /// <summary>
        /// gibt an ob die Node akzeptiert oder ignoriert wird
        /// </summary>
        public bool NodeAccepted
        {
            get { return nodeAccepted; }
            set { nodeAccepted = value; }
        }

        #endregion
        #region komplexe methoden

        /// <summary>
        /// Methode die ein Nodeobjekte mit einen anderen Nodeobjekt vergleicht.
        /// Wird benötigt um zu sortieren.
        /// </summary>
        /// <param name="obj">die zu vergleichende Node</param>
        /// <returns>gibt  eine ganze Zahl als Vergleichsrückgabewert zurück. 1 für grösser, 0 für gleich, -1 kleiner </returns>
        int IComparable.CompareTo(object obj) 
        {
            // Casts without a check. A non-E2CanNode argument throws InvalidCastException and null
            // throws NullReferenceException.
            E2CanNode other = (E2CanNode)obj;
            

            // Only the node number is compared. Nodes with equal numbers sort as equal whatever
            // their name or acceptance.
            if (this.NodeNumber > other.NodeNumber)
                return 1;
            if (this.NodeNumber < other.NodeNumber)
                return -1;
            return 0;
        }

        /// <summary>
        /// Methode um den Namen der Node zurück zu geben
        /// </summary>
        /// <returns>Name der Node</returns>
        public override string ToString()
        {
            return NodeName;
        }

        #endregion
        #region Felder
 
        private string nodeName;
        private int nodeNumber;
        private bool nodeAccepted;

        #endregion
    }
}
