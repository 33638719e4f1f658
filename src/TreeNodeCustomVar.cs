/*
 * A TreeNode that carries its own Hashtable of extra key/value data.
 */
namespace Out2Share
{
    public class TreeNodeCustomVar : System.Windows.Forms.TreeNode
    {
        private System.Collections.Hashtable customAttributes;

        public System.Collections.Hashtable CustomAttributes
        {
            get { return customAttributes; }
            set { customAttributes = value; }
        }

        /// <summary>
        /// The table starts empty, but the public setter can replace it, even with null.
        /// </summary>
        public TreeNodeCustomVar(string text) : base(text) {
            this.CustomAttributes = new System.Collections.Hashtable();
        }

    }

}
