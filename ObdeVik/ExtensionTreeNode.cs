/*
 * Extension methods for WinForms TreeNode, TreeNodeCollection, TreeView and Control that treat
 * each tree node as an XML element. ToolTipText holds the element name and Text holds a tag such
 * as <name attr="v">value</name>. Name holds the element name followed by a GUID as a lookup key,
 * and Tag holds a Dictionary<string, string> built by ToDictionary from the Text.
 * GetNodeAttributes, GetNodeValue and GetNodeNameFromText parse the Text for ToDictionary, while
 * the update and recreate methods rebuild Text through XmlIO and then refresh Tag, so the two must
 * be kept in step. Copy and move operations give clones fresh GUID names so lookups by Name stay
 * unambiguous, and a text box's Tag and TabIndex hold the hit list and cursor for stepping through
 * search results.
 */
using System;
using System.CodeDom;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Web;
using System.Windows.Forms;

namespace ObdeVik
{
    /// <summary>
    /// Stateless helpers except for the search highlight colour; every tree and search state lives
    /// on the TreeNode and Control objects passed in.
    /// </summary>
    public static class ExtensionTreeNode
    {
        #region Suche nach TreeNodes

        /// <summary>
        /// Scans only the direct members of the collection, in order, and returns the first
        /// unchecked one, so repeated calls after checking each result walk the collection front to
        /// back.
        /// </summary>
        public static TreeNode NextNotChecked(this TreeNodeCollection tcol)
        {
            if (tcol == null)
                return null;

            foreach (TreeNode tn in tcol)
                if (!tn.Checked)
                    return tn;

            return null;
        }


        /// <summary>
        /// Return the next TreeNode in TreeNodeCollection that has no image.
        /// </summary>
        /// <param name="tcol">Collection of TreeNodes</param>
        /// <returns>Next non image in collection or null.</returns>
        public static TreeNode NextUntested(this TreeNodeCollection tcol)
        {
            // Not recursive: only the given collection's own nodes are looked at, and ImageIndex 0
            // and 2 both count as untested.
            if (tcol == null)
                return null;

            // ImageIndex 0 = not set, 1 = ok, 2 = failed
            foreach (TreeNode tn in tcol)
                if (tn.ImageIndex != 1)
                    return tn; // noch nicht ok oder failed, soll getestet werden

            return null;  // keine weiteren gefunden
        }

        /// <summary>
        /// Counts by the other node's ToolTipText, i.e. by element name, not by identity.
        /// </summary>
        public static void CountNode(this TreeNode node, TreeNode nodeToCount, ref int count, bool rekursiv)
        {
            if (nodeToCount == null) return;

            CountNodeByToolTip(node, nodeToCount.ToolTipText, ref count, rekursiv);
        }

        /// <summary>
        /// With rekursiv the whole subtree including this node is counted. Without it, this node
        /// plus its direct children are checked, so grandchildren are ignored. Example: a node "a"
        /// with children "a", "b", "a" gives count + 3 either way when the search is for "a" and no
        /// deeper nodes exist.
        /// </summary>
        public static void CountNodeByToolTip(this TreeNode node, string toolTipText, ref int count, bool rekursiv)
        {
            if (node == null)
                return;

            if (node.ToolTipText == toolTipText)
                count++;

            if (rekursiv)
            {
                foreach (TreeNode child in node.Nodes)
                    CountNodeByToolTip(child, toolTipText, ref count, rekursiv);
            }
            else
            {
                foreach (TreeNode child in node.Nodes)
                    if (child.ToolTipText == toolTipText)
                        count++;
            }
        }

        /// <summary>
        /// Returns how many children of parentNode share node's element name and, through
        /// nodeIndex, node's 1-based rank among them, matched by Name. Example: siblings x, y, x, x
        /// with node being the third child gives amount 3 and nodeIndex 2. nodeIndex stays 0 if
        /// node is not found under parentNode.
        /// </summary>
        public static int CountSameNodeInParent(this TreeNode node, TreeNode parentNode, out int nodeIndex)
        {
            int amount = 0;
            nodeIndex = 0;

            if (node == null || parentNode == null)
                return amount;

            foreach (TreeNode tn in parentNode.Nodes)
            {
                if (tn.ToolTipText == node.ToolTipText)
                {
                    amount++;
                    if (tn.Name == node.Name)
                        nodeIndex = amount;
                }
            }

            return amount;
        }

        public static TreeNode GetNodeByIndex(this TreeNode node, uint indexToFind, string toolTipText)
        {
            // Candidates are collected in pre-order, so their tree positions from GetNodeIndex
            // grow along the list.
            var foundNodes = new List<TreeNode>();
            FindNodesByToolTipText(node, ref foundNodes, toolTipText);
            TreeNode result = null;
            // Start at the largest value so the first candidate always wins the first comparison.
            Int64 distanceLast = Int64.MaxValue;

            foreach (TreeNode tn in foundNodes)
            {
                int actIndex = 0;
                // actIndex is the candidate's pre-order position below node, with node itself at
                // 0.
                GetNodeIndex(node, tn.Name, ref actIndex);
                // uint minus int is evaluated as a 64-bit long, so the difference can be negative
                // before Math.Abs and is compared against the Int64 distanceLast.
                var distance = Math.Abs(indexToFind - actIndex);
                // Because positions rise along the list, distances shrink and then grow; the loop
                // stops at the first candidate that is not strictly closer. Example: candidates at
                // 3, 8, 15 and indexToFind 9 give distances 6, 1, 6, so the node at 8 is returned.
                // On a tie the earlier node is kept.
                if (distanceLast > distance)
                {
                    distanceLast = distance;
                    result = tn;
                }
                else
                    break;
            }
            return result;
        }

        /// <summary>
        /// Pre-order walk that adds one per visited child before checking it, so on success
        /// nodeIndex is the target's pre-order position with the start node at 0. Example: root
        /// with children A (child A1) and B; finding B visits A=1, A1=2, B=3. If the name is never
        /// found, the result is false and nodeIndex has been increased by the subtree's descendant
        /// count.
        /// </summary>
        public static bool GetNodeIndex(this TreeNode node, string name, ref int nodeIndex)
        {
            if (node != null)
            {
                if (node.Name == name)
                    return true;

                foreach (TreeNode tn in node.Nodes)
                {
                    nodeIndex++;
                    if (GetNodeIndex(tn, name, ref nodeIndex))
                        return true;

                }
            }
            return false;
        }

        /// <summary>
        /// Same walk as GetNodeIndex, but each child adds extra steps to count XML lines rather
        /// than nodes.
        /// </summary>
        public static bool GetXMLNodeIndex(this TreeNode node, string name, ref int nodeIndex)
        {
            if (node != null)
            {
                if (node.Name == name)
                    return true;

                foreach (TreeNode tn in node.Nodes)
                {
                    nodeIndex++;
                    // The parent's Tag dictionary is read here, so every visited node with
                    // children must carry a Dictionary<string, string> Tag.
                    var dic = (Dictionary<string, string>)node.Tag;
                    // A child counts as one more line when the parent's dictionary holds only a
                    // single entry keyed by that child's name; otherwise two more are added for an
                    // opening and closing tag, giving three per child in total.
                    if (dic.Count == 1 && dic.ContainsKey(tn.ToolTipText))
                        nodeIndex++; // nur Value enthalten
                    else
                        nodeIndex += 2; // open and close Node
                    if (GetXMLNodeIndex(tn, name, ref nodeIndex))
                        return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Tallies every node in the subtree, this node included, by element name in stats through
        /// IncValue with step 1.
        /// </summary>
        public static void StatCountNodes(this TreeNode node, ref Dictionary<string, int> stats)
        {
            if (node == null || stats == null)
                return;

            stats.IncValue(node.ToolTipText, 1);

            foreach (TreeNode child in node.Nodes)
                StatCountNodes(child, ref stats);
        }

        #endregion

        #region treeNode changes

        /// <summary>
        /// ToolTipText plus a new GUID keeps the element name as a prefix, which Update,
        /// UpdateByName and SortNodeByList rely on, while making the Name unique for Nodes.Find and
        /// Name comparisons.
        /// </summary>
        public static void ChangeNodeName(this TreeNode node)
        {
            if (node == null)
                return;

            node.Name = node.ToolTipText + Guid.NewGuid().ToString();
        }

        public static void ChangeNodeNameRekursiv(this TreeNode node)
        {
            if (node == null)
                return;

            node.Name = node.ToolTipText + Guid.NewGuid().ToString();

            foreach (TreeNode child in node.Nodes)
            {
                ChangeNodeNameRekursiv(child);
            }
        }

        /// <summary>
        /// TreeNode.Clone copies the whole subtree; renaming every copied node afterwards keeps the
        /// copy from sharing Names with the original.
        /// </summary>
        public static TreeNode CopyNode(this TreeNode node)
        {
            if (node == null)
                return null;

            var clone = (TreeNode)node.Clone();
            ChangeNodeNameRekursiv(clone);
            return clone;
        }

        /// <summary>
        /// Moves the first child whose Name starts with each list entry to position 0, so the last
        /// entry of orderList ends up first. Example: orderList [a, b] on children b1, c1, a1
        /// yields a1 after the first pass and b1, a1, c1 after the second.
        /// </summary>
        public static void SortNodeByList(this TreeNode node, List<string> orderList, bool rekursiv)
        {
            if (node == null)
                return;

            if (orderList == null)
                return;

            foreach (string s in orderList)
            {
                foreach (TreeNode tn in node.Nodes)
                {
                    // Name starts with the element name, so list entries act as element-name
                    // prefixes.
                    if (tn.Name.StartsWith(s))
                    {
                        // The Name is saved and put back on the clone so the moved node keeps its
                        // identity for Name lookups.
                        string name = tn.Name;
                        TreeNode clone = (TreeNode)tn.Clone();
                        tn.Remove();
                        clone.Name = name;
                        clone.ExpandAll();
                        node.Nodes.Insert(0, clone);
                        // Leaving the inner loop right after Remove and Insert avoids continuing
                        // to enumerate the collection just changed.
                        break;
                    }
                }
            }

            if (rekursiv)
            {
                foreach (TreeNode child in node.Nodes)
                    SortNodeByList(child, orderList, true);
            }
        }

        public static void SortNodeByText(this TreeNode node, bool rekursiv)
        {
            if (node != null)
            {
                foreach (TreeNode tn1 in node.Nodes)
                {
                    foreach (TreeNode tn2 in node.Nodes)
                    {
                        // For each child, the first sibling whose Text sorts before it is moved to
                        // the front and the scan goes on with the next child.
                        if (string.Compare(tn1.Text, tn2.Text) > 0)
                        {
                            string name = tn2.Name;
                            TreeNode clone = (TreeNode)tn2.Clone();
                            tn2.Remove();
                            clone.Name = name;
                            clone.ExpandAll();
                            node.Nodes.Insert(0, clone);
                            break;
                        }
                    }
                }

                if (rekursiv)
                {
                    foreach (TreeNode child in node.Nodes)
                        SortNodeByText(child, true);
                }
            }
        }

        #endregion

        #region Suche

        /// <summary>
        /// Only the direct members of the collection are checked; Equals is case-sensitive.
        /// </summary>
        public static bool ContainsToolTip(this TreeNodeCollection nodes, string text)
        {
            if (nodes != null)
            {
                foreach (TreeNode tn in nodes)
                    if (tn.ToolTipText.Equals(text))
                        return true;
            }
            return false;
        }

        /// <summary>
        /// Returns the first direct child with this element name, or null; deeper descendants are
        /// not searched.
        /// </summary>
        public static TreeNode FindChildByToolTipText(this TreeNode node, string text)
        {
            TreeNode ret = null;
            if (node != null)
            {
                foreach (TreeNode child in node.Nodes)
                {
                    if (child.ToolTipText == text)
                    {
                        ret = child;
                        break;
                    }
                }
            }
            return ret;

        }

        /// <summary>
        /// Starts from the parent, so the node itself never matches even if its own name equals
        /// parentName; returns null when no ancestor matches.
        /// </summary>
        public static TreeNode FindNextParent(this TreeNode node, string parentName)
        {
            if (node == null)
                return null;

            var par = node.Parent;

            while (par != null && par.ToolTipText != parentName)
            {
                par = par.Parent;
            }
            return par; // parent mit dem gewünschten Namen
        }

        public static TreeNode FindNode(this TreeNode n, TreeNode node, int index = 0)
        {
            if (node == null)
                return null;

            return FindNodeByName(n, node.Name, index);
        }

        /// <summary>
        /// Nodes.Find searches all descendants by their Name key but not the node itself; index
        /// picks among several matches, and null is returned when there are index or fewer.
        /// </summary>
        public static TreeNode FindNodeByName(this TreeNode node, string name, int index = 0)
        {
            if (node == null)
                return null;

            TreeNode[] nodes = node.Nodes.Find(name, true);
            return nodes != null && nodes.Length > index ? nodes[index] : null;
        }

        /// <summary>
        /// Unlike FindNodeByName, the node itself is included in the pre-order search, so index 0
        /// can be the start node.
        /// </summary>
        public static TreeNode FindNodeByToolTipText(this TreeNode node, string text, int index = 0)
        {
            if (node == null)
                return null;

            var foundNodes = new List<TreeNode>();
            FindNodesByToolTipText(node, ref foundNodes, text);
            return foundNodes.Count > index ? foundNodes[index] : null;
        }

        /// <summary>
        /// Pre-order: a node is added before its descendants, which GetNodeByIndex relies on.
        /// </summary>
        public static void FindNodesByToolTipText(this TreeNode node, ref List<TreeNode> foundNodes, string text)
        {
            if (node == null || foundNodes == null)
                return;

            if (node.ToolTipText == text)
                foundNodes?.Add(node);

            foreach (TreeNode child in node.Nodes)
                FindNodesByToolTipText(child, ref foundNodes, text);
        }

        /// <summary>
        /// First narrows to nodes with the given element name, then keeps those whose full tag text
        /// contains textToFind anywhere, including attribute names and the element value.
        /// </summary>
        public static List<TreeNode> FindNodesContainsText(this TreeNode node, string toolTipText, string textToFind)
        {
            List<TreeNode> result = new List<TreeNode>();
            if (node == null)
                return result;

            FindNodesByToolTipText(node, ref result, toolTipText);
            if (result.Count == 0)
                return result;

            List<TreeNode> foundEndNodes = new List<TreeNode>();
            foreach (TreeNode tn in result)
            {
                if (tn.Text.Contains(textToFind))
                    foundEndNodes.Add(tn);
            }
            return foundEndNodes;
        }

        public static List<TreeNode> FindNodesWithAttrValue(this TreeNode node, string toolTipText, string attrValue)
        {
            if (node == null || string.IsNullOrEmpty(attrValue))
                return new List<TreeNode>();

            // Wraps the value as ="value" so only attribute values match, for any attribute name.
            // Example: attrValue 5 gives the search text ="5", which matches id="5" as well as
            // ref="5".
            string s = "=\"" + attrValue + "\"";
            return FindNodesContainsText(node, toolTipText, s);
        }

        /// <summary>
        /// Applies the single-node search to each list entry and concatenates the results; a node
        /// reachable from two entries appears twice.
        /// </summary>
        public static List<TreeNode> FindNodesWithAttrValue(this List<TreeNode> list, string toolTipText, string attrValue)
        {
            List<TreeNode> foundList = new List<TreeNode>();
            if (list == null || string.IsNullOrEmpty(attrValue))
                return foundList;

            foreach (TreeNode node in list)
            {
                string s = "=\"" + attrValue + "\"";
                var foundNodes = FindNodesContainsText(node, toolTipText, s);
                foreach (TreeNode tn in foundNodes)
                    foundList.Add(tn);
            }
            return foundList;
        }

        /// <summary>
        /// Finds nodes named parentName in the subtree and, only when more than one is found and
        /// pparentName is given, keeps those whose direct parent is named pparentName. With zero or
        /// one match, or an empty pparentName, the unfiltered result is returned.
        /// </summary>
        public static List<TreeNode> FindParentByPParent(this TreeNode node, string parentName, string pparentName)
        {
            var foundParentNodes = new List<TreeNode>();
            if (node == null)
                return foundParentNodes;

            node.FindNodesByToolTipText(ref foundParentNodes, parentName);
            if (foundParentNodes.Count > 1)
            {
                if (!string.IsNullOrEmpty(pparentName))
                {
                    var sameParentNodes = new List<TreeNode>();
                    foreach (TreeNode tn in foundParentNodes)
                    {
                        if (tn.Parent != null)
                        {
                            if (tn.Parent.ToolTipText == pparentName)
                            {
                                sameParentNodes.Add(tn);
                            }
                        }
                    }
                    foundParentNodes = sameParentNodes;
                }
            }
            return foundParentNodes;
        }


        /// <summary>
        /// Same ancestor walk as FindNextParent, done recursively; the node itself is never
        /// compared.
        /// </summary>
        public static TreeNode FindParentByToolTipText(this TreeNode node, string text)
        {
            if (node == null || node.Parent == null)
                return null;

            if (node.Parent.ToolTipText == text)
            {
                return node.Parent;
            }
            else
            {
                return FindParentByToolTipText(node.Parent, text); // recursiv
            }
        }


        #endregion

        #region Textmanipulation

        public static string FormatNodeTextToXMLSpecialCharacters(this TreeNode node)
        {
            if (node == null)
                return null;

            // Escaping works on the parsed values, then the text is rebuilt from them, so
            // attribute order and formatting follow XmlIO.CreateNodeText rather than the original
            // Text.
            Dictionary<string, string> dic = node.ToDictionary();
            var newDic = new Dictionary<string, string>();

            string value;
            bool change = false;
            foreach (string s in dic.Keys)
            {
                value = dic[s];

                // The ampersand is escaped before < and >, so the & introduced by &lt; or &gt; is
                // not escaped a second time. Example: a<b becomes a&lt;b. A value already holding
                // the matching entity is left untouched for that character.
                if (value.Contains("&") && !value.Contains("&amp;"))
                {
                    value = value.Replace("&", "&amp;");
                    change = true;
                }

                if (value.Contains("<") && !value.Contains("&lt;"))
                {
                    value = value.Replace("<", "&lt;");
                    change = true;
                }

                if (value.Contains(">") && !value.Contains("&gt;"))
                {
                    value = value.Replace(">", "&gt;");
                    change = true;
                }

                newDic.Add(s, value);
            }

            // When nothing needed escaping the existing Text is returned unchanged, avoiding a
            // rebuild.
            if (change)
            {
                return XmlIO.CreateNodeText(node.ToolTipText, newDic);
            }
            else
            {
                return node.Text;
            }
        }

        /// <summary>
        /// Ermittelt, ob in dem TreeNode irgendein Umlaut vorkommt.
        /// </summary>
        /// <param name="node">Zu durchsuchender TreeNode.</param>
        /// <returns>true, wenn TreeNode einen Umlaut enthaelt.</returns>
        public static bool HasUmlaut(this TreeNode node)
        {
            if (node == null)
                return false;

            String stringToVerify = node.Text;
            int length = stringToVerify.Length;
            bool hasUmlaut = false;

            for (int i = 0; i < length; i++)
            {
                if (stringToVerify[i] == 228 || stringToVerify[i] == 246 || stringToVerify[i] == 252 || stringToVerify[i] == 223) // äöüß
                {
                    hasUmlaut = true;
                    break;
                }
            }

            return hasUmlaut;
        }

        /// <summary>
        /// The replacement goes through Update, so a change that touches the tag name also renames
        /// ToolTipText, Name and Tag.
        /// </summary>
        public static void ReplaceText(this TreeNode node, string suche, string ersetze)
        {
            if (node == null || String.IsNullOrEmpty(suche))
                return;

            node.Update(node.Text.Replace(suche, ersetze));
        }

        /// <summary>
        /// Ignores text that lacks either angle bracket, so plain strings cannot replace the tag.
        /// </summary>
        public static void Update(this TreeNode node, string text)
        {
            if (node == null || String.IsNullOrEmpty(text))
                return;

            if (!text.Contains('<') || !text.Contains('>'))
                return;

            // The old name must be captured before Text changes, because it is the substring
            // swapped out of Name below, keeping the GUID suffix.
            var oldToolTipText = node.ToolTipText;
            node.Text = text;
            var newNodeName = node.GetNodeNameFromText();
            node.ToolTipText = newNodeName;
            node.Name = node.Name.Replace(oldToolTipText, newNodeName);
            // Tag is rebuilt last, from the new Text, so it reflects the final attributes and
            // value.
            node.Tag = node.ToDictionary();
        }

        public static void UpdateByName(this TreeNode node, string neuerName)
        {
            if (node == null)
                return;

            // String.Replace changes every occurrence of the old name in Text, so both the opening
            // and closing tag are renamed, along with any attribute or value that contains the
            // same string.
            node.Text = node.Text.Replace(node.ToolTipText, neuerName);
            // Name is renamed while ToolTipText still holds the old name; swapping these two lines
            // would replace nothing.
            node.Name = node.Name.Replace(node.ToolTipText, neuerName);
            node.ToolTipText = neuerName;
            node.Tag = node.ToDictionary();
        }

        public static void UpdateByNode(this TreeNode node, TreeNode nodeFrom)
        {
            if (node == null || nodeFrom == null)
                return;
            // Name keeps its GUID suffix and only its name prefix is swapped; Tag afterwards
            // refers to the same dictionary object as nodeFrom's, so a change through either node
            // shows in both.
            node.Name = node.Name.Replace(node.ToolTipText, nodeFrom.ToolTipText);
            node.Text = nodeFrom.Text;
            node.ToolTipText = nodeFrom.ToolTipText;
            node.Tag = nodeFrom.Tag;
        }

        public static void UpdateNodeValues(this TreeNode node, string key, string value)
        {
            if (node == null)
                return;

            // If GetMemberValue yields a non-empty dictionary already holding this key with the
            // same value, nothing is rewritten.
            Dictionary<string, string> userData = node.GetMemberValue("userData") as Dictionary<string, string>;
            if (!userData.IsNullOrEmpty())
            {
                if (userData.ContainsKey(key) && userData[key] == value)
                    return;
            }

            string nodeValue = node.GetNodeValue();
            Dictionary<string, string> dic = node.GetNodeAttributes();

            // A key equal to the element name sets the element value instead of an attribute.
            if (key == node.ToolTipText)
            {
                nodeValue = value;
            }
            else if (dic.ContainsKey(key))
            {
                // An empty value deletes an existing attribute, and an empty value for a new key
                // adds nothing.
                if (String.IsNullOrEmpty(value))
                    dic.Remove(key);
                else
                    dic[key] = value;
            }
            else if (!String.IsNullOrEmpty(value))
            {
                dic.Add(key, value);
            }

            // The text is built from attributes and value separately; only afterwards is the value
            // added to dic under the element name, matching the layout ToDictionary produces for
            // Tag.
            node.Text = XmlIO.CreateNodeText2(node.ToolTipText, dic, nodeValue);
            if (!string.IsNullOrEmpty(nodeValue))
                dic.Add(node.ToolTipText, nodeValue);
            node.Tag = dic;
        }

        [Obsolete("Method is deprecated, please use UpdateNodeValues instead.")]
        public static void UpdateNodeValues_Old(this TreeNode node, string key, string value)
        {
            if (node == null)
                return;

            // Older variant: the element value and attributes share one dictionary, which is
            // passed whole to CreateNodeText.
            Dictionary<string, string> dic = node.ToDictionary();

            if (dic.Keys.Contains(key))
            {
                if (String.IsNullOrEmpty(value))
                    dic.Remove(key);
                else
                    dic[key] = value;
            }
            else if (!String.IsNullOrEmpty(value))
            {
                dic.Add(key, value);
            }

            node.Text = XmlIO.CreateNodeText(node.ToolTipText, dic);
            node.Tag = dic;
        }

        #endregion

        #region Human Interface

        public static TreeNode AppendTreeNode(this TreeNode node, string name, Dictionary<string, string> dic)
        {
            if (node == null)
                return null;

            TreeNode newNode = CreateTreeNode(name, dic);
            node.Nodes.Add(newNode);
            return newNode;
        }

        /// <summary>
        /// When key is null or empty the node is created with no attributes or value.
        /// </summary>
        public static TreeNode AppendTreeNodeUnsorted(this TreeNode node, string name, string key, string value)
        {
            if (node == null)
                return null;

            var dic = new Dictionary<string, string>();
            if (!string.IsNullOrEmpty(key))
                dic.Add(key, value);

            TreeNode newNode = CreateTreeNode(name, dic);
            node.Nodes.Add(newNode);
            return newNode;
        }

        #endregion

        #region CreateNode

        /// <summary>
        /// Walks the whole subtree so every node's Tag is built from its own Text before
        /// dictionary-based methods such as Normalize read it.
        /// </summary>
        public static void CreateNodeDictionaries(TreeNode node)
        {
            if (node == null)
                return;

            node.Tag = node.ToDictionary();
            foreach (TreeNode child in node.Nodes)
                CreateNodeDictionaries(child);
        }

        public static TreeNode CreateTreeNode(string name, Dictionary<string, string> dic)
        {
            var node = new TreeNode();
            node.ToolTipText = name;
            node.Name = name + Guid.NewGuid().ToString();
            // Tag is parsed back from the generated Text rather than taken from dic, so it holds
            // only what the text actually carries.
            node.Text = XmlIO.CreateNodeText(name, dic);
            node.Tag = node.ToDictionary();
            return node;
        }

        #endregion

        #region remove complete node
        /// <summary>
        /// Builds a replacement node with a fresh GUID name and renamed copies of all children,
        /// then swaps it in. The new node is appended after the parent's other children, so its
        /// position among siblings changes. Callers must continue with the returned node, since the
        /// original is detached.
        /// </summary>
        public static TreeNode RecreateNode(this TreeNode node, string nameNeu, Dictionary<string, string> dic)
        {
            if (node == null)
                return null;

            TreeNode newNode = CreateTreeNode(nameNeu, dic);
            foreach (TreeNode child in node.Nodes)
                newNode.Nodes.Add(child.CopyNode());

            var parent = node.Parent;
            node.Remove();
            parent.Nodes.Add(newNode);
            return newNode;
        }

        /// <summary>
        /// Update the node, attention, all children will be copied to the new node, because this is the chief behavior
        /// of a TreeNode.
        /// </summary>
        /// <param name="node"></param>
        /// <param name="key"></param>
        /// <param name="value"></param>
        public static void RecreateNodeValues(this TreeNode node, string key, string value)
        {
            if (node == null)
                return;

            // The node's Tag dictionary is changed in place, using the same add, replace and
            // remove rules as UpdateNodeValues.
            var dic = (Dictionary<string, string>)node.Tag;
            if (dic.ContainsKey(key))
            {
                if (String.IsNullOrEmpty(value))
                    dic.Remove(key);
                else
                    dic[key] = value;
            }
            else if (!String.IsNullOrEmpty(value))
            {
                dic.Add(key, value);
            }

            // A node with a parent is replaced by a renamed copy appended after its siblings; a
            // root node is updated in place because it has no collection to swap into.
            if (node.Parent != null)
            {
                var cloneNode = node.CopyNode();
                cloneNode.Text = XmlIO.CreateNodeText(cloneNode.ToolTipText, dic);
                cloneNode.Tag = dic;

                var parentNode = node.Parent;
                node.Remove();
                parentNode.Nodes.Add(cloneNode);
            }
            else
            {
                node.Text = XmlIO.CreateNodeText(node.ToolTipText, dic);
                node.Tag = dic;
            }
        }

        #endregion

        #region TreeViewChecked

        /// <summary>
        /// Alle Sub-Nodes des treenodes werden mit dem checkedState belegt
        /// </summary>
        /// <param name="node">übergeordneter Knoten</param>
        /// <param name="checkedState">gültiger Wert</param>
        public static void CheckNode(this TreeNode node, bool checkedState)
        {
            // Sets the state on the node and every descendant in pre-order.
            if (node == null)
                return;

            node.Checked = checkedState;
            foreach (TreeNode child in node.Nodes)
                CheckNode(child, checkedState);
        }

        #endregion

        #region XML-Daten ermitteln

        public static Dictionary<string, string> GetNodeAttributes(this TreeNode node)
        {
            var dic = new Dictionary<string, string>();
            if (node == null)
                return dic;

            // Text is expected to start with < and the opening tag ends at the first >. Example:
            // <item id="5" kind="a">x</item> gives the attribute part id="5" kind="a".
            int k = node.Text.IndexOf('>');

            if (k > 0)
            {
                String str = node.Text.Substring(1, k - 1);
                k = str.IndexOf(' ');
                // A tag without a space has no attributes and yields an empty dictionary.
                if (k > 0)
                {
                    String substr = str.Substring(k);
                    substr = substr.Trim();
                    string key = "", value = "";

                    int b = 0, e = 0, gb = 0, ge = 0;
                    // Each pass reads one key="value" pair from position b. Example: in id="5"
                    // kind="a" the first pass reads id and 5, with the closing quote at 5 and b
                    // moving to 7; the second reads kind and a; then no space follows and b
                    // becomes -1.
                    while (b >= 0 && ge >= 0)
                    {
                        e = substr.IndexOf('=', b);
                        if (e >= 0 && b < e)
                        {
                            // The key is everything from b up to the equals sign.
                            key = substr.Substring(b, e - b);

                            gb = substr.IndexOf('"', e);
                            if (gb >= 0)
                            {
                                gb++;
                                ge = substr.IndexOf('"', gb);
                                if (ge >= 0 && gb < ge)
                                {
                                    value = substr.Substring(gb, ge - gb);
                                    // If a key appears twice the first value wins.
                                    if (!dic.Keys.Contains(key))
                                        dic.Add(key, value);
                                }
                            }
                        }
                        // Continues after the next space following the closing quote, or the
                        // current key when no closing quote lies beyond it. When no space follows,
                        // b becomes -1 and the loop ends; a value containing spaces also shifts the
                        // next key start.
                        if (ge >= 0)
                            b = substr.IndexOf(' ', Math.Max(ge, b));
                        if (b >= 0)
                            b++;
                    }
                }
            }
            return dic;
        }

        /// <summary>
        /// Returns the tag name: the text between the leading &lt; and the first space or &gt;.
        /// Example: &lt;item id="5"&gt; gives item; text without &gt; at a positive index gives an
        /// empty string.
        /// </summary>
        public static string GetNodeNameFromText(this TreeNode node)
        {
            string tooltip = "";
            if (node == null)
                return tooltip;

            int k = node.Text.IndexOf('>');
            if (k > 0) tooltip = node.Text.Substring(1, k - 1);
            k = tooltip.IndexOf(' ');
            if (k > 0)
            {
                tooltip = tooltip.Substring(0, k);
            }
            return tooltip;
        }

        /// <summary>
        /// Returns the text between the first &gt; and the following &lt;/. Example: &lt;item
        /// id="5"&gt;x&lt;/item&gt; gives x. A self-closing or unclosed tag has no &lt;/ and yields
        /// an empty string; text without &gt; leaves k at 0, which fails the check.
        /// </summary>
        public static string GetNodeValue(this TreeNode node)
        {
            string result = "";
            if (node == null)
                return result;
            int k = node.Text.IndexOf('>');
            k++;
            if (k > 0)
            {
                int k1 = node.Text.IndexOf("</", k);
                if (k1 >= 0)
                    result = node.Text.Substring(k, k1 - k);
            }
            return result;
        }


        #endregion

        #region Bereinigung der TreeView

        /// <summary>
        /// Strips line breaks and tabs through RemoveCRLFTAB and trims every Tag value. The node is
        /// rebuilt only when a value changed and it has a parent.
        /// </summary>
        public static bool Normalize(this TreeNode node, bool rekursiv = true)
        {
            if (node == null)
                return false;

            var dic = (Dictionary<string, string>)node.Tag;
            var newDic = new Dictionary<string, string>();

            string value;
            bool isNeu = false;

            foreach (string k in dic.Keys)
            {
                value = dic[k];
                value = value.RemoveCRLFTAB();
                value = value.Trim();

                newDic.Add(k, value);
                if (!dic[k].Equals(value))
                    isNeu = true;
            }

            if(isNeu && node.Parent != null)
                node = node.RecreateNode(node.ToolTipText, newDic);

            if (rekursiv)
            {
                // The children are snapshotted with ToList because recreating a child removes it
                // and appends a new one to this same collection.
                foreach (TreeNode tn in node.Nodes.Cast<TreeNode>().ToList())
                    isNeu = Normalize(tn, rekursiv);
            }
            return isNeu;
        }

        /// <summary>
        /// Normalisiert die Nodes in Hinsicht auf die gültigen Attribute
        /// </summary>
        /// <param name="node">aktuelle Node</param>
        /// <param name="allowedAttributes">Liste mit gültigen Attributen</param>
        /// <returns>true, wenn irgendeine Änderung vorgenommen wurde, sonst false</returns>
        public static bool NormalizeAttributes(this TreeNode node, List<string> allowedAttributes)
        {
            if (node == null)
                return false;

            var dic = (Dictionary<string, string>)node.Tag;
            var newDic = new Dictionary<string, string>();

            string value;
            bool isNeu = false;

            foreach (string k in dic.Keys)
            {
                // Only keys in allowedAttributes are kept; the element value, stored in Tag under
                // the element name, is dropped here unless that name is listed.
                if (allowedAttributes.Contains(k))
                {
                    value = dic[k];
                    value = value.RemoveCRLFTAB();
                    value = value.Trim();

                    newDic.Add(k, value);
                    if (!dic[k].Equals(value))
                        isNeu = true;
                }
            }

            // A rebuild happens when a value was cleaned or when any key was dropped; the returned
            // flag, though, is set only by cleaned values.
            if ((isNeu || (dic.Count != newDic.Count)) && node.Parent != null)
            {
                // The element value is read back from the text and re-added so RecreateNode does
                // not lose it.
                var nodevalue = node.GetNodeValue();
                if (!String.IsNullOrEmpty(nodevalue))
                    newDic.Add(node.ToolTipText, nodevalue);

                node = node.RecreateNode(node.ToolTipText, newDic);
            }
            return isNeu;
        }

        /// <summary>
        /// Removes every space from all Tag values of nodes with the given element name, the
        /// element value included, and rebuilds those nodes.
        /// </summary>
        public static void RemoveSpace(this TreeNode node, string name, bool rekursiv = true)
        {
            if (node == null)
                return;
            if (node.ToolTipText == name)
            {
                Dictionary<string, string> dic1 = (Dictionary<string, string>)node.Tag;
                var dic2 = new Dictionary<string, string>();

                foreach (string str in dic1.Keys)
                    dic2.Add(str, dic1[str].Replace(" ", ""));

                node = node.RecreateNode(name, dic2);
            }

            if (rekursiv)
            {
                // A snapshot list is used because RemoveSpace on a child replaces it within this
                // collection; the call passes no flag, so the recursion continues with the default
                // true.
                foreach (TreeNode child in node.Nodes.Cast<TreeNode>().ToList())
                    RemoveSpace(child, name);
            }
        }

        /// <summary>
        /// Sets the whole subtree back to image 0, which NextUntested treats as not yet tested.
        /// </summary>
        public static void ResetImageIndex(this TreeNode node)
        {
            if (node == null)
                return;

            node.ImageIndex = 0;
            foreach (TreeNode tn in node.Nodes)
            {
                ResetImageIndex(tn);
            }
        }

        #endregion

        #region ToDictionary

        /// <summary>
        /// Layout shared by all Tag dictionaries: the element value, if not empty, under the
        /// element name, followed by each attribute.
        /// </summary>
        public static Dictionary<string, string> ToDictionary(this TreeNode node)
        {
            if (node == null)
                return null;

            var dic = new Dictionary<string, string>();

            string value = node.GetNodeValue();
            if (!string.IsNullOrEmpty(value))
                dic.Add(node.ToolTipText, value);

            var attrs = node.GetNodeAttributes();
            foreach (string key in attrs.Keys)
            {
                // An attribute named like the element is skipped, since the element value has
                // already claimed that key.
                if (!dic.Keys.Contains(key))
                    dic.Add(key, attrs[key]);
            }

            return dic;
        }
        #endregion

        #region Gehaltvolles Markieren von Knoten

        /// <summary>
        /// Colours every node in the subtree, the start node included, whose element name matches.
        /// </summary>
        public static void MarkNodes(this TreeNode node, string toolTipText, Color back, Color front)
        {
            var foundNodes = new List<TreeNode>();
            FindNodesByToolTipText(node, ref foundNodes, toolTipText);

            foreach (TreeNode tn in foundNodes)
            {
                tn.BackColor = back;
                tn.ForeColor = front;
            }
        }

        #endregion

        #region Navigation in TreeSearch results

        /// <summary>
        /// Foreground colour given to search hits by TreeSearch.
        /// </summary>
        private static System.Drawing.Color colorSelect = System.Drawing.Color.Red;
        /// <summary>
        /// The control's Tag holds a 1-based Dictionary&lt;int, TreeNode&gt; of hits and its
        /// TabIndex is the cursor, 0 meaning no hit shown yet. Example: with 3 hits, successive
        /// calls from 0 return hits 1, 2, 3 and then keep returning hit 3.
        /// </summary>
        public static TreeNode NextTreeSearchNode(this Control tb)
        {
            if (tb == null)
                return null;

            var dic = tb.Tag as Dictionary<int, TreeNode>;
            if (!dic.IsNullOrEmpty())
            {
                TreeNode tn = null;
                if (tb.TabIndex < dic.Count)
                {
                    tb.TabIndex++;
                    dic.TryGetValue(tb.TabIndex, out tn);
                }
                else
                    dic.TryGetValue(dic.Count, out tn);  // letzter

                return tn;
            }
            return null;
        }

        /// <summary>
        /// Moves the cursor back down to 1 and stays there. Right after StartTreeSearch, with
        /// TabIndex 0, it returns hit 1 without moving the cursor, so a following
        /// NextTreeSearchNode returns hit 1 again.
        /// </summary>
        public static TreeNode PrevTreeSearchNode(this Control tb)
        {
            if (tb == null)
                return null;

            var dic = tb.Tag as Dictionary<int, TreeNode>;
            if (!dic.IsNullOrEmpty())
            {
                TreeNode tn = null;

                if (tb.TabIndex - 1 > 0)
                {
                    tb.TabIndex--;
                    dic.TryGetValue(tb.TabIndex, out tn);
                }
                else
                    dic.TryGetValue(1, out tn);  // erster

                return tn;
            }
            return null;
        }

        /// <summary>
        /// TabIndex starts at 1 so the first hit is stored under key 1. A fresh dictionary replaces
        /// any earlier results.
        /// </summary>
        public static void StartTreeSearch(this TextBox tb, TreeNode node)
        {
            if (node == null || tb == null)
                return;

            tb.TabIndex = 1;
            tb.Tag = new Dictionary<int, TreeNode>();
            tb.TreeSearch(node);
            // After the search the cursor is set to 0, so the first NextTreeSearchNode call moves
            // to hit 1.
            tb.TabIndex = 0; // neue Suche nach keiner Navigation
        }

        /// <summary>
        /// Pre-order walk: every node is recoloured, so earlier highlights are cleared. An empty
        /// search text matches nothing and turns the whole subtree black.
        /// </summary>
        private static void TreeSearch(this TextBox tb, TreeNode node)
        {
            if (!string.IsNullOrEmpty(tb.Text) && node.Text.Contains(tb.Text))
            {
                node.ForeColor = colorSelect;
                ((Dictionary<int, TreeNode>)tb.Tag).Add(tb.TabIndex++, node);
            }
            else
                node.ForeColor = Color.Black;

            foreach (TreeNode child in node.Nodes)
                tb.TreeSearch(child);
        }
#endregion

        #region Treeview mit Nodes


        public static TreeNode FindNode(this TreeView tv, TreeNode node, int index = 0)
        {
            if (node == null)
                return null;

            // Searches all root nodes and their descendants by Name; a null TreeView or node
            // yields null.
            TreeNode[] nodes = tv?.Nodes?.Find(node.Name, true);
            return nodes != null && nodes.Length > index ? nodes[index] : null;
        }

        public static TreeNode GetStartnode(this TreeView tv)
        {
            // A null TreeView gives null; an empty one is not checked before Nodes[0] is read.
            return tv?.Nodes[0];
        }

        /// <summary>
        /// Walks parents recursively; a node that has no parent is its own root.
        /// </summary>
        public static TreeNode GetRootnode(this TreeNode node)
        {
            if (node.Parent != null)
                return node.Parent.GetRootnode();
            else
                return node;
        }

        public static bool IsValid(this TreeView tv)
        {
            return tv != null && tv.Nodes.IsNullOrEmpty() == false;
        }

        #endregion

        #region TreeView aktuell angezeigten Node

        public static void PerformCollapseSelectedNode(this TreeView tv)
        {
            if (tv == null || tv.SelectedNode == null)
                return; // kein Eintrag vorhanden

            tv.Visible = false;
            tv.SelectedNode.Collapse();
            tv.SelectedNode.EnsureVisible();
            tv.Visible = true;
        }

        /// <summary>
        /// The selected node is passed on as is, so no selection yields null from the TreeNode
        /// overload.
        /// </summary>
        public static TreeNode PerformCopySelectedNode(this TreeView tv)
        {
            if (tv == null)
                return null; // kein Eintrag vorhanden

            return tv.SelectedNode.PerformCopySelectedNode();
        }

        /// <summary>
        /// The copy gets fresh GUID names for its whole subtree before going to the clipboard, so
        /// pasting it does not duplicate Names already in the tree.
        /// </summary>
        public static TreeNode PerformCopySelectedNode(this TreeNode node)
        {
            if (node == null)
                return null; // kein Eintrag vorhanden

            var clone = (TreeNode)node.Clone();
            clone.ChangeNodeNameRekursiv();
            // Besides being returned, the clone replaces the clipboard content; MoveNode therefore
            // also overwrites the clipboard.
            Clipboard.SetDataObject(clone, true);
            return clone;
        }

        public static void PerformPasteSelectedNode(this TreeNode parentNode)
        {
            if (parentNode == null)
                return; // noch nichts kopiert

            IDataObject iData = Clipboard.GetDataObject();
            if (iData != null)
            {
                // The clipboard object is added as is, without renaming, so pasting the same
                // clipboard content again adds nodes sharing the same Names.
                var node = (TreeNode)iData.GetData(typeof(TreeNode));
                if (node != null)
                    parentNode.Nodes.Add(node);  // hänge Node an
            }
        }

        public static void PerformPasteIndexed(this TreeNode parentNode, int currentIndex)
        {
            if (parentNode == null)
                return; // noch nichts kopiert

            IDataObject iData = Clipboard.GetDataObject();
            if (iData != null)
            {
                var node = (TreeNode)iData.GetData(typeof(TreeNode));
                if (node != null)
                    parentNode.Nodes.Insert(currentIndex, node);
            }
        }

        /// <summary>
        /// Removes the node first and inserts a renamed copy, so the target index refers to the
        /// collection without the node. Example: siblings A, B, N, C, D with N at 2; moving down
        /// removes N and inserts at 3, giving A, B, C, N, D.
        /// </summary>
        public static TreeNode MoveNode(this TreeNode node, bool up)
        {
            if (node == null || node.Parent == null)
                return null;

            // The position is found by Name among the siblings.
            int index = node.GetNodeIndex();
            index = up ? index - 1 : index + 1;

            var clone = node.PerformCopySelectedNode();
            var parent = node.Parent;
            node.Remove();
            parent.Nodes.Insert(index, clone);
            return clone;
        }

        /// <summary>
        /// Returns the position among siblings of the first child with the same Name; a root node
        /// gives 0, and a Name not found gives the sibling count.
        /// </summary>
        public static int GetNodeIndex(this TreeNode node)
        {
            var parent = node.Parent;
            int i = 0;
            if (parent == null)
                return i;

            foreach(TreeNode tn in parent.Nodes)
            {
                if (tn.Name == node.Name)
                {
                    break;
                }
                i++;
            }
            return i;
        }

        public static void PerformDeleteSelectedNode(this TreeView tv)
        {
            if (tv == null || tv.SelectedNode == null)
                return; // kein Knoten zum Löschen markiert

            tv.SelectedNode.Remove();
        }

        public static void PerformExpandSelectedNode(this TreeView tv)
        {
            if (tv == null || tv.SelectedNode == null)
                return; // kein Eintrag vorhanden

            tv.Visible = false;
            tv.SelectedNode.ExpandAll();
            tv.SelectedNode.EnsureVisible();
            tv.Visible = true;
        }

        public static void SeekAndSelectNext(this TreeView tv, TreeNode actualNode, string name)
        {
            if (tv == null || actualNode == null)
                return;

            // The end of the visible nodes ends the search without changing the selection.
            if (actualNode.NextVisibleNode == null)
                return;

            if (actualNode.NextVisibleNode.ToolTipText == name)
            {
                tv.SelectedNode = actualNode.NextVisibleNode;
            }
            else
            {
                // A non-matching node is expanded so its children become visible and are visited
                // next, which lets the search descend into collapsed branches.
                actualNode.NextVisibleNode.Expand();
                tv.SeekAndSelectNext(actualNode.NextVisibleNode, name);
            }
        }

        public static void SeekAndSelectPrev(this TreeView tv, TreeNode actualNode, string name)
        {
            if (tv == null || actualNode == null)
                return;

            if (actualNode.PrevVisibleNode == null)
                return;

            if (actualNode.PrevVisibleNode.ToolTipText == name)
            {
                tv.SelectedNode = actualNode.PrevVisibleNode;
            }
            else
            {
                // Mirrors SeekAndSelectNext going backwards: each skipped node is expanded before
                // the search moves on from it.
                actualNode.PrevVisibleNode.Expand();
                tv.SeekAndSelectPrev(actualNode.PrevVisibleNode, name);
            }
        }

        /// <summary>
        /// The node is looked up by Name; if no node in the view has that Name, SelectedNode is set
        /// to null.
        /// </summary>
        public static void SelectNode(this TreeView tv, TreeNode node)
        {
            // select other node in TreeView
            if (tv != null)
                tv.SelectedNode = tv.FindNode(node);
        }

        #endregion
    }
}
