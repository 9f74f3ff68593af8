/*
 * Helpers that move data between XML and Windows Forms and build the canonical bytes used for XML
 * signatures. Documents get a UTF-8 declaration and an envelope root, and controls are bound to
 * XML by matching each control's Tag text to an element or attribute name, with CheckBox values
 * stored as "true"/"false". Nodes flatten into dictionaries keyed by element or attribute name, or
 * by "/"-joined paths with '|'-joined values, and some helpers turn such dictionaries back into
 * XML or markup text. The signing path reads a file, can insert a signature block, cuts out the
 * enveloped element, canonicalizes it and strips whitespace, giving bytes that GetSHA256Hash can
 * digest.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.Xml;
using System.Text;
using System.Web;
using System.Windows.Forms;
using System.Xml;

namespace ObdeVik
{
#region XML

    /// <summary>
    /// A static class with no fields, so its methods share no state; most are extension methods on
    /// XmlDocument, XmlNode, Control or string.
    /// </summary>
    public static class XmlIO
    {
        #region GET XML-Document ////////////////////////////////////////////////////////////////

        /// <summary>
        /// Searches every descendant of the root with the tag name. Without an id it takes the
        /// first match; with an id it takes the first element whose "id" attribute equals it. The
        /// match's OuterXml is wrapped in a new envelope document and returned as text. A null
        /// document or no match gives "". Example: id "7" with &lt;Meter id="3"&gt; and &lt;Meter
        /// id="7"&gt; wraps the second element.
        /// </summary>
        public static string CreateXmlFromNode(this XmlDocument xdoc, string envelope, string _namespace, string nodeName, string id = "")
        {
            string xml = "";
            if (xdoc == null)
                return xml;
            XmlNodeList nodes = xdoc.DocumentElement.GetElementsByTagName(nodeName);
            if (String.IsNullOrEmpty(id)) {
                if (nodes.Count > 0) {
                    xml = BuildXml(nodes[0].OuterXml, envelope, _namespace);
                }
            }
            else {
                foreach (XmlNode xnode in nodes) {
                    foreach (XmlAttribute xattr in xnode.Attributes) {
                        if (xattr.Name == "id") {
                            if (xattr.Value == id) {
                                xml = BuildXml(xnode.OuterXml, envelope, _namespace);
                                break;
                            }
                        }
                    }
                    // The break above leaves only the attribute loop, so this check is what ends
                    // the search at the first matching element.
                    if (!String.IsNullOrEmpty(xml))
                        break;
                }
            }
            return xml;
        }

        /// <summary>
        /// Builds a declaration-plus-envelope document, parses the fragment as the root's content,
        /// and serializes the result with AsString.
        /// </summary>
        public static string BuildXml(string innerXml, string envelope, string headNamespace)
        {
            XmlDocument doc = CreateXmlDocument(envelope, headNamespace);
            doc.DocumentElement.InnerXml = innerXml;
            return doc.AsString();
        }

        /// <summary>
        /// The declaration is appended before the root because XmlDocument only accepts it as its
        /// first child. The root is an empty element named envelope in namespace headNamespace.
        /// </summary>
        public static XmlDocument CreateXmlDocument(string envelope, string headNamespace)
        {
            var doc = new XmlDocument();
            XmlDeclaration xmlDeclaration = doc.CreateXmlDeclaration("1.0", "UTF-8", null);
            doc.AppendChild(xmlDeclaration);
            XmlNode node = doc.CreateElement(envelope, headNamespace);
            doc.AppendChild(node);
            return doc;
        }

        /// <summary>
        /// The control's Tag text becomes the child element name and its value becomes the element
        /// text. AppendNode reuses an existing child of the same name, so a second control with the
        /// same Tag overwrites that element's text instead of adding a sibling.
        /// </summary>
        public static void CreateXmlNodeByControl(this XmlNode parentNode, Control con)
        {
            // Control.Visible also reports false when a parent is hidden, so controls inside a
            // hidden container are skipped as well.
            if (con == null || con.Tag == null || !con.Visible)
                return;
            String tag = con.Tag.ToString();
            // The exact type is compared, so a subclass of CheckBox is handled as a text control
            // and its Text is written.
            String val = con.GetType() == typeof (CheckBox) ? (((CheckBox) con).Checked ? "true" : "false") : con.Text;
            // Empty text writes nothing, so no empty elements are created for blank fields.
            if (String.IsNullOrEmpty(val))
                return;
            parentNode.AppendNode(tag, val);
        }

        #endregion

        #region Update ////////////////////////////////////////////////////////////////

        /// <summary>
        /// Fills the control from the first attribute whose name equals the control's Tag text. A
        /// CheckBox is checked only when the value is exactly "true" (case-sensitive), so "True"
        /// leaves it unchecked.
        /// </summary>
        public static void Update(this Control con, XmlAttributeCollection xcol)
        {
            if (con == null || xcol == null)
                return;
            foreach (XmlAttribute att in xcol) {
                if (att.Name == con.Tag.ToString()) {
                    if (con.GetType() == typeof (CheckBox))
                        ((CheckBox) con).Checked = att.Value == "true";
                    else
                        con.Text = att.Value;
                    break;
                }
            }
        }

        /// <summary>
        /// Writes the control's value into an existing attribute named by its Tag or by attrName,
        /// so an untagged control can still be bound through attrName. No attribute is created when
        /// none matches.
        /// </summary>
        public static void Update(this XmlAttributeCollection xcol, Control con, string attrName = "")
        {
            if (con == null || xcol == null)
                return;
            foreach (XmlAttribute att in xcol) {
                if ((con.Tag != null && att.Name == con.Tag.ToString()) || att.Name == attrName) {
                    if (con.GetType() == typeof (CheckBox))
                        att.Value = ((CheckBox) con).Checked ? "true" : "false";
                    else
                        att.Value = con.Text;
                    break;
                }
            }
        }

        /// <summary>
        /// A tagged control takes the value of every element in the document with its Tag name, in
        /// document order, so the last accepted match wins. A non-empty AccessibleName limits
        /// matches to elements whose parent has that name. Example: Tag "Port" with AccessibleName
        /// "Serial" accepts &lt;Serial&gt;&lt;Port&gt;3&lt;/Port&gt;&lt;/Serial&gt; and ignores
        /// &lt;Net&gt;&lt;Port&gt;80&lt;/Port&gt;&lt;/Net&gt;. Child controls are always visited,
        /// whether or not the parent matched.
        /// </summary>
        public static void UpdateRecursiv(this Control con, XmlDocument xdoc)
        {
            if (con == null || xdoc == null)
                return;
            if (con.Tag != null) {
                XmlNodeList nodes = xdoc.DocumentElement.GetElementsByTagName(con.Tag.ToString());
                string acc = con.AccessibleName ?? "";
                foreach (XmlNode node in nodes) {
                    if (String.IsNullOrEmpty(acc) || acc == node.ParentNode.Name) {
                        con.Update(node);
                    }
                }
            }
            if (con.Controls.Count > 0) {
                foreach (Control child in con.Controls)
                    child.UpdateRecursiv(xdoc);
            }
        }

        /// <summary>
        /// Sets the control when its Tag equals the node name; otherwise searches its child
        /// controls. Descent stops at the first level that matches. InnerText joins the text of
        /// every descendant, so a node with nested elements yields their concatenated text.
        /// </summary>
        public static void Update(this Control con, XmlNode node)
        {
            if (con == null || node == null)
                return;
            if (con.Tag != null && con.Tag.ToString() == node.Name) {
                if (con.GetType() == typeof (CheckBox))
                    ((CheckBox) con).Checked = node.InnerText == "true";
                else
                    con.Text = node.InnerText;
            }
            else {
                foreach (Control child in con.Controls)
                    child.Update(node);
            }
        }

        /// <summary>
        /// Mirror of the method above, from control to node. Setting InnerText replaces all of the
        /// node's children with one text node, so any nested elements under a matched node are
        /// lost.
        /// </summary>
        public static void Update(this XmlNode node, Control con)
        {
            if (con == null || node == null)
                return;
            if (con.Tag != null && con.Tag.ToString() == node.Name) {
                if (con.GetType() == typeof (CheckBox))
                    node.InnerText = ((CheckBox) con).Checked ? "true" : "false";
                else
                    node.InnerText = con.Text;
            }
            else {
                foreach (Control child in con.Controls)
                    node.Update(child);
            }
        }

        #endregion

        #region XmlDocument => AsString ////////////////////////////////////////////////////////////////

        /// <summary>
        /// Serializes the whole document, declaration included, through an XmlTextWriter without
        /// indentation. A null document gives null rather than "".
        /// </summary>
        public static string AsString(this XmlDocument xmlDoc)
        {
            if (xmlDoc == null)
                return null;
            string ret = "";
            using (var sw = new StringWriter()) {
                using (var writer = new XmlTextWriter(sw)) {
                    xmlDoc.WriteTo(writer);
                    ret = sw.ToString();
                }
            }
            return ret;
        }

        #endregion

        #region Node to dictionary

        /// <summary>
        /// Maps each attribute name to its value, keeping the first of any repeated name, then adds
        /// the element's own name mapped to its InnerText when that text is not empty. Example:
        /// &lt;Meter id="5"&gt;A&lt;/Meter&gt; gives {id:"5", Meter:"A"}. A null node, or one
        /// without attributes such as a text node, gives an empty dictionary.
        /// </summary>
        public static Dictionary<string, string> ToDictionary(this XmlNode node)
        {
            var dic = new Dictionary<string, string>();
            if (node != null && node.Attributes != null) {
                foreach (XmlAttribute att in node.Attributes) {
                    if (!dic.ContainsKey(att.Name))
                        dic.Add(att.Name, att.Value);
                }
                if (!String.IsNullOrEmpty(node.InnerText))
                    dic.Add(node.Name, node.InnerText);
            }
            return dic;
        }

        /// <summary>
        /// Turns '|'-joined values into rows: row i gets the i-th value of every key, keyed by the
        /// result of SubstringBackwardFrom on "/". Example: {a:"1|2", b:"3|4"} gives
        /// {0:{a:"1",b:"3"}, 1:{a:"2",b:"4"}}.
        /// </summary>
        public static Dictionary<int, Dictionary<string, string>> ToParameterDictionary(this XmlNode node, bool ignoreNullValues)
        {
            var lis = new Dictionary<int, Dictionary<string, string>>();
            Dictionary<string, string> tmpDic = ToChildDictionary(node, ignoreNullValues);
            // Called on an XmlDocument, the declaration node is a child named "xml" whose text is
            // the declaration content, so it is dropped here.
            if (tmpDic.ContainsKey("xml"))
                tmpDic.Remove("xml");
            foreach (string key in tmpDic.Keys) {
                string skey = key.SubstringBackwardFrom("/", true);
                string[] vals = tmpDic[key].Split('|');
                for (int i = 0; i < vals.Length; i++) {
                    var dic = new Dictionary<string, string>();
                    dic.Add(skey, vals[i]);
                    // Rows are only ever added at the next index, so when row i does not exist yet
                    // lis.Count equals i and the new row gets key i.
                    if (lis.Count > i)
                        lis[i].Add(skey, vals[i]);
                    else
                        lis.Add(lis.Count, dic);
                }
            }
            return lis;
        }

        /// <summary>
        /// Get all childnodes and values from root node
        /// </summary>
        /// <param name="node"></param>
        /// <param name="ignoreNullValues"></param>
        /// <returns></returns>
        public static Dictionary<string, string> ToChildDictionary(this XmlNode node, bool ignoreNullValues)
        {
            // Keys are element-name paths joined by "/" and values are the text of the leaves;
            // repeated paths join their values with '|'. Example:
            // <R><A>1</A><A>2</A><B><C>x</C></B></R> gives {A:"1|2", "B/C":"x"}. ignoreNullValues
            // applies only at the top level, because nested calls pass false.
            var dic = new Dictionary<string, string>();
            if (node != null) {
                foreach (XmlNode child in node.ChildNodes) {
                    if (ignoreNullValues && String.IsNullOrEmpty(child.InnerText)) {
                        continue;
                    }
                    if (child.ChildNodes.Count > 0) {
                        Dictionary<string, string> dic1 = child.ToChildDictionary(false);
                        foreach (string key in dic1.Keys) {
                            // A leaf's text node comes back from the nested call under key "" (see
                            // the "#text" handling below), so it is stored under the child's name
                            // alone instead of "name/".
                            string ckey = String.IsNullOrEmpty(key) ? child.Name : child.Name + "/" + key;
                            if (dic.ContainsKey(ckey))
                                dic[ckey] = dic[ckey] + "|" + dic1[key];
                            else
                                dic.Add(ckey, dic1[key]);
                        }
                    }
                    else {
                        // Text nodes are named "#text". Removing that name gives the empty key
                        // that the parent call maps to the element name.
                        String tName = child.Name.StartsWith("#text") ? child.Name.Replace("#text", "") : child.Name;
                        if (dic.ContainsKey(tName))
                            dic[tName] = dic[tName] + "|" + child.InnerText;
                        else
                            dic.Add(tName, child.InnerText);
                    }
                }
            }
            return dic;
        }
        #endregion
        

        #region html encode / decode

        /// <summary>
        /// Replaces each node value under the root with its HTML-encoded form, changing the
        /// document in place, then serializes it. Elements have no Value, so only text-like content
        /// changes, and attributes are never visited. Serializing escapes the encoded '&amp;'
        /// again, so a text "a&lt;b" is written as "a&amp;amp;lt;b".
        /// </summary>
        public static string HtmlEncode(this XmlDocument xdoc)
        {
            if (xdoc == null)
                return null;
            if (xdoc.DocumentElement != null) {
                foreach (XmlNode xnode in xdoc.DocumentElement.ChildNodes) {
                    xnode.HtmlEncodeNode();
                }
            }
            return xdoc.AsString();
        }

        /// <summary>
        /// Recurses over ChildNodes, which excludes attributes, so attribute values are left as
        /// they were.
        /// </summary>
        public static void HtmlEncodeNode(this XmlNode node)
        {
            if (node == null)
                return;
            if (node.Value != null)
                node.Value = HttpUtility.HtmlEncode(node.Value);
            foreach (XmlNode child in node.ChildNodes) {
                child.HtmlEncodeNode();
            }
        }

        /// <summary>
        /// Reverse of HtmlEncode: decodes every text-like value under the root in place, then
        /// serializes the document.
        /// </summary>
        public static string HtmlDecode(this XmlDocument xdoc)
        {
            if (xdoc == null)
                return null;
            if (xdoc.DocumentElement != null) {
                foreach (XmlNode xnode in xdoc.DocumentElement.ChildNodes) {
                    xnode.HtmlDecodeNode();
                }
            }
            return xdoc.AsString();
        }

        public static void HtmlDecodeNode(this XmlNode node)
        {
            if (node == null)
                return;
            if (node.Value != null)
                node.Value = HttpUtility.HtmlDecode(node.Value);
            foreach (XmlNode child in node.ChildNodes) {
                child.HtmlDecodeNode();
            }
        }

        #endregion

        #region Read XML 

        /// <summary>
        /// Loads the file. xsdAllowed becomes false when the loaded document declares a DOCTYPE. If
        /// loading fails, a message box is shown, null is returned, and xsdAllowed stays true.
        /// </summary>
        public static XmlDocument GetXmlDocument(string filepath, out bool xsdAllowed)
        {
            XmlDocument xdoc = new XmlDocument();
            xsdAllowed = true;
            try {
                xdoc.Load(filepath);
                // DocType not allowed
                xsdAllowed = xdoc.FirstChild != null && xdoc.DocumentType == null;
            }
            catch (Exception e) {
                MessageBox.Show("Can't load or create XmlDocument. " + e.Message, "XmlIO - GetXmlDocument Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                xdoc = null;
            }
            return xdoc;
        }

        /// <summary>
        /// Parses the string as given. If that throws, it converts the string to UTF-8 bytes, reads
        /// them back with AsString1252 and tries again. If both attempts fail it returns an empty
        /// XmlDocument rather than null, and that document's DocumentElement is null.
        /// </summary>
        public static XmlDocument GetXmlDocumentFromString(string content)
        {
            try {
                var xdoc = new XmlDocument();
                xdoc.LoadXml(content);
                return xdoc;
            }
            catch {
                try {
                    var xdoc = new XmlDocument();
                    byte[] buffer = content.AsBytes(Encoding.UTF8);
                    string text1252 = buffer.AsString1252();
                    xdoc.LoadXml(text1252);
                    return xdoc;
                }
                catch {}
            }
            return new XmlDocument();
        }

        /// <summary>
        /// Returns the first descendant of the root with the name, matched against the qualified
        /// name. GetElementsByTagName on an element searches only below it, so the root itself
        /// never matches.
        /// </summary>
        public static XmlNode GetXmlNode(this XmlDocument xdoc, string nodeName)
        {
            if (xdoc == null || xdoc.DocumentElement == null)
                return null;
            XmlNodeList nodes = xdoc.DocumentElement.GetElementsByTagName(nodeName);
            if (nodes != null && nodes.Count > 0)
                return nodes[0];
            return null;
        }

        /// <summary>
        /// Find first child node by name
        /// </summary>
        /// <param name="xnode">Parent node</param>
        /// <param name="name">Name of node to find</param>
        /// <returns></returns>
        public static XmlNode ChildByName(this XmlNode xnode, string name)
        {
            // Looks only at direct children and compares the qualified name, prefix included.
            return xnode.ChildByName(name, null);
        }

        /// <summary>
        /// Find first child node by name and excluding opt. a node
        /// </summary>
        /// <param name="xnode">Parent node</param>
        /// <param name="name">Name of node to find</param>
        /// <param name="xexclude">Child node to exclude</param>
        /// <returns></returns>
        public static XmlNode ChildByName(this XmlNode xnode, string name, XmlNode xexclude)
        {
            // The excluded node is compared by reference, so an equal-looking copy from another
            // document is not excluded.
            if (xnode != null) {
                foreach (XmlNode child in xnode.ChildNodes) {
                    if (xexclude == null) {
                        if (child.Name == name)
                            return child;
                    }
                    else {
                        if (child.Name == name && child != xexclude)
                            return child;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Parses the string and returns the first tagname element whose "id" attribute equals id,
        /// or null. The node belongs to the newly parsed document, so it must be imported with
        /// ImportNode before it can be appended to another document.
        /// </summary>
        public static XmlNode GetNodeById(string xmlcontent, string tagname, string id)
        {
            XmlNode node = null;
            XmlDocument xdoc = GetXmlDocumentFromString(xmlcontent);
            XmlNodeList nodes = xdoc.DocumentElement.GetElementsByTagName(tagname);
            foreach (XmlNode xnode in nodes) {
                foreach (XmlAttribute xattr in xnode.Attributes) {
                    if (xattr.Name == "id") {
                        if (xattr.Value == id) {
                            node = xnode;
                            break;
                        }
                    }
                }
                if (node != null) {
                    break;
                }
            }
            return node;
        }

        /// <summary>
        /// Get all ids of elements by name
        /// </summary>
        /// <param name="xmlcontent"></param>
        /// <param name="tagname"></param>
        /// <returns></returns>
        public static List<string> GetIdList(string xmlcontent, string tagname)
        {
            // Uses LoadXml directly, so malformed input throws here instead of falling back as
            // GetXmlDocumentFromString does.
            var xdoc = new XmlDocument();
            xdoc.LoadXml(xmlcontent);
            return xdoc.GetIdList(tagname);
        }

        /// <summary>
        /// Collects the "id" attribute of every matching element in document order, duplicates
        /// included. Elements without an id add nothing.
        /// </summary>
        public static List<string> GetIdList(this XmlDocument xdoc, string tagname)
        {
            var ret = new List<string>();
            if (xdoc != null) {
                XmlNodeList nodes = xdoc.DocumentElement.GetElementsByTagName(tagname);
                foreach (XmlNode xnode in nodes) {
                    foreach (XmlAttribute xattr in xnode.Attributes) {
                        if (xattr.Name == "id")
                            ret.Add(xattr.Value);
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// Depth-first walk that turns each element named name into a dictionary of child name to
        /// InnerText. A repeated child name gets the current entry count appended, so children A,
        /// B, A give keys A, B, A2. An entry goes under its numeric id when that key is free;
        /// otherwise it takes the first free key counting up from dic.Count. Example: with keys
        /// {1,2}, Count 2 is taken, so 3 is used. ref lets a null dictionary be created here, and
        /// the walk continues inside matching elements, so nested elements with the same name are
        /// collected as well.
        /// </summary>
        public static void GetXmlNodeList(ref Dictionary<int, Dictionary<string, string>> dic, XmlNode node, string name)
        {
            if (node == null)
                return;
            if (node.Name == name) {
                var list = new Dictionary<string, string>();
                bool hasId = false;
                int newKey = 0;
                if (node.Attributes != null) {
                    foreach (XmlAttribute att in node.Attributes) {
                        if (att.Name == "id") {
                            hasId = true;
                            // A non-numeric id yields key 0; a key already taken moves the entry to the next free key.
                            int.TryParse(att.Value, out newKey);
                            break;
                        }
                    }
                }
                foreach (XmlNode child in node.ChildNodes) {
                    if (list.ContainsKey(child.Name))
                        list.Add(child.Name + list.Count, child.InnerText);
                    else
                        list.Add(child.Name, child.InnerText);
                }
                if (dic == null)
                    dic = new Dictionary<int, Dictionary<string, string>>();
                if (hasId && !dic.ContainsKey(newKey))
                    dic.Add(newKey, list);
                else {
                    int freeKey = dic.Count;
                    while (dic.ContainsKey(freeKey))
                        freeKey++;
                    dic.Add(freeKey, list);
                }
            }
            foreach (XmlNode child in node.ChildNodes) {
                GetXmlNodeList(ref dic, child, name);
            }

        }

        /// <summary>
        /// Starts from the root's children, so the root itself is never collected. Any exception
        /// during parsing or collection is swallowed, and whatever was gathered so far is returned.
        /// </summary>
        public static Dictionary<int, Dictionary<string, string>> GetXmlNodeListByName(string xmlcontent, string name)
        {
            Dictionary<int, Dictionary<string, string>> dic = new Dictionary<int, Dictionary<string, string>>();
            try {
                var xdoc = new XmlDocument();
                xdoc.LoadXml(xmlcontent);
                foreach (XmlNode node in xdoc.DocumentElement.ChildNodes) {
                    GetXmlNodeList(ref dic, node, name);
                }
            }
            catch {}
            return dic;
        }

        /// <summary>
        /// The list follows the dictionary's enumeration order, which is not guaranteed to be
        /// sorted by key.
        /// </summary>
        public static List<Dictionary<string, string>> GetAsListedDictionary(string xmlcontent, string name)
        {
            var tmpLst = new List<Dictionary<string, string>>();
            var tmpDic = XmlIO.GetXmlNodeListByName(xmlcontent, name);
            foreach (var i in tmpDic.Keys)
                tmpLst.Add(tmpDic[i]);
            return tmpLst;
        }

        /// <summary>
        /// Goes through ToDictionary, so asking for the element's own name returns its text rather
        /// than an attribute.
        /// </summary>
        public static string GetAttribute(this XmlNode node, string attrName)
        {
            return node.ToDictionary().GetValue(attrName);
        }

        #endregion

        #region Write xml

        /// <summary>
        /// Reuses the first existing child with the name unless allowDuplicate is set. An empty val
        /// leaves any existing text untouched, and the existing or new element is returned.
        /// </summary>
        public static XmlNode AppendNode(this XmlNode xnode, string name, string val, bool allowDuplicate = false)
        {
            if (xnode == null)
                return null;
            XmlNode newNode = xnode.ChildByName(name);
            if (newNode == null | allowDuplicate) {
                // The element is created in the root's namespace rather than in no namespace.
                // Under a root with a default namespace this keeps the serializer from writing
                // xmlns="" on each child.
                newNode = xnode.OwnerDocument.CreateElement(name, xnode.OwnerDocument.DocumentElement.NamespaceURI);
                xnode.AppendChild(newNode);
            }
            if (!String.IsNullOrEmpty(val))
                newNode.InnerText = val;
            return newNode;
        }

        /// <summary>
        /// Attributes with empty values are skipped by AppendAttr, so the element may end up with
        /// fewer attributes than the dictionary has entries.
        /// </summary>
        public static XmlNode AppendNodeWithAttr(this XmlNode xnode, string name, string val, Dictionary<string, string> dic, bool allowDuplicate = false)
        {
            XmlNode newNode = xnode.AppendNode(name, val, allowDuplicate);
            if (dic != null) {
                foreach (string key in dic.Keys)
                    newNode.AppendAttr(key, dic[key]);
            }
            return newNode;
        }

        /// <summary>
        /// Returns null and adds nothing when the value is empty. Appending to the attribute
        /// collection replaces an existing attribute of the same name.
        /// </summary>
        public static XmlAttribute AppendAttr(this XmlNode xnode, string name, string val)
        {
            XmlAttribute newAttr = null;
            if (xnode != null && !String.IsNullOrEmpty(val)) {
                newAttr = xnode.OwnerDocument.CreateAttribute(name);
                xnode.Attributes.Append(newAttr).InnerText = val;
            }
            return newAttr;
        }

        /// <summary>
        /// Deep-imports every element with the given name from the parsed input and appends each
        /// one to the end of this document's root. ImportNode is required because the nodes belong
        /// to another document.
        /// </summary>
        public static void AppendNodeToDoc(this XmlDocument xmlDoc, string xmlInput, string appendFromNodeName)
        {
            if (xmlDoc == null)
                return;
            var xdoc2 = GetXmlDocumentFromString(xmlInput);
            XmlNodeList nodes = xdoc2.DocumentElement.GetElementsByTagName(appendFromNodeName);
            foreach (XmlNode node in nodes) {
                var newNode = xmlDoc.ImportNode(node, true);
                xmlDoc.DocumentElement.AppendChild(newNode);
            }
        }

        public static void RemoveChilds(this XmlNode xnode)
        {
            if (xnode == null)
                return;
            // Removing FirstChild until none is left avoids the skipped nodes a foreach over
            // ChildNodes would cause while it shrinks. Attributes are not removed.
            while (xnode.FirstChild != null) {
                xnode.RemoveChild(xnode.FirstChild);
            }
        }

        #endregion

        #region Read obis codes

        /// <summary>
        /// Reads a file shaped as root, then groups, then entries. Each entry's first attribute
        /// value is the key: the long format maps it to the entry text, the short format to its
        /// second attribute value. The first occurrence of a key wins. A missing file gives empty
        /// maps, and any exception stops reading and keeps what was collected.
        /// </summary>
        public static Dictionary<string, string> GetObisMap(string obispath, bool longformat)
        {
            Dictionary<string, string> dic1 = new Dictionary<string, string>();
            Dictionary<string, string> dic2 = new Dictionary<string, string>();
            if (File.Exists(obispath)) {
                try {
                    var xdoc = new XmlDocument();
                    xdoc.Load(obispath);
                    foreach (XmlNode node in xdoc.DocumentElement.ChildNodes) {
                        foreach (XmlNode child in node.ChildNodes) {
                            if (child.Attributes.Count > 0) {
                                if (!dic1.ContainsKey(child.Attributes[0].Value))
                                    dic1.Add(child.Attributes[0].Value, child.InnerText);
                            }
                            if (child.Attributes.Count > 1) {
                                if (!dic2.ContainsKey(child.Attributes[0].Value))
                                    dic2.Add(child.Attributes[0].Value, child.Attributes[1].Value);
                            }
                        }
                    }
                }
                catch {}
            }
            if (longformat) return dic1;
            else return dic2;
        }

        #endregion

        #region Tree from Xml

        /// <summary>
        /// Builds a TreeNode for the root and adds its children recursively through AddXmlNode. A
        /// null document gives null.
        /// </summary>
        public static TreeNode CreateTreeFromXml(XmlDocument doc)
        {
            if (doc == null)
                return null;
            bool hasChildren;
            TreeNode tn = GetTreeNodeFromXmlNode(doc.DocumentElement, out hasChildren);
            if (hasChildren) {
                foreach (XmlNode child in doc.DocumentElement.ChildNodes)
                    AddXmlNode(tn, child);
            }
            return tn;
        }

        /// <summary>
        /// The node text is the start tag with its attributes written raw. When the first child is
        /// a text node it counts as a leaf: its text, with newlines removed, and the end tag are
        /// shown inline, and no children are added. Example: &lt;A x="1"&gt;5&lt;/A&gt; shows as
        /// the text &lt;A x="1"&gt;5&lt;/A&gt;. The tree node name is the element name plus a new
        /// Guid, so names never repeat.
        /// </summary>
        private static TreeNode GetTreeNodeFromXmlNode(XmlNode xmlNode, out bool hasChildren)
        {
            hasChildren = true;
            string nodeName = xmlNode.Name;
            int childCount = xmlNode.ChildNodes.Count;
            if (xmlNode.ChildNodes != null && childCount > 0) {
                if (xmlNode.ChildNodes[0].Name == "#text")
                    hasChildren = false;
            }
            string node = "<" + nodeName;
            if (xmlNode.Attributes != null) {
                foreach (XmlAttribute att in xmlNode.Attributes)
                    node += " " + att.Name + "=\"" + att.Value + "\"";
            }
            node += ">";
            if (!hasChildren) {
                node += xmlNode.ChildNodes[0].InnerText.Replace("\n", "");
                node += "</" + nodeName + ">";
            }
            var id = Guid.NewGuid();
            return new TreeNode {Name = (nodeName + id), Text = node, ToolTipText = nodeName};
        }

        /// <summary>
        /// Expands the parent on each addition, so the finished tree is shown fully expanded.
        /// </summary>
        private static void AddXmlNode(TreeNode parent, XmlNode xmlNode)
        {
            if (parent == null)
                return;
            bool hasChildren;
            TreeNode tn = GetTreeNodeFromXmlNode(xmlNode, out hasChildren);
            parent.Nodes.Add(tn);
            parent.Expand();
            if (hasChildren) {
                foreach (XmlNode child in xmlNode.ChildNodes)
                    AddXmlNode(tn, child);
            }
        }

        #endregion
        #region Node

        /// <summary>
        /// Writes each non-empty entry as key="value" with a leading space, values unescaped.
        /// Example: {a:"1", b:""} gives  a="1".
        /// </summary>
        public static string GetXmlAttributesString(Dictionary<string, string> keyValues)
        {
            string attributes = "";
            if (keyValues != null) {
                foreach (string key in keyValues.Keys) {
                    if (!String.IsNullOrEmpty(keyValues[key]))
                        attributes += " " + key + "=\"" + keyValues[key] + "\"";
                }
            }
            return attributes;
        }

        /// <summary>
        /// The entry whose key equals nodeName supplies the element text, which matches
        /// ToDictionary's layout; every other non-empty entry becomes an attribute. Example: ("M",
        /// {id:"3", M:"x"}) gives &lt;M id="3"&gt;x&lt;/M&gt;. When the text is empty or "-", only
        /// the start tag is returned.
        /// </summary>
        public static string CreateNodeText(string nodeName, Dictionary<string, string> dic)
        {
            string node = "<" + nodeName;
            string value = "";
            if (dic != null) {
                foreach (string key in dic.Keys) {
                    if (key == nodeName)
                        value = dic[key];
                    else if (!String.IsNullOrEmpty(dic[key]))
                        node += " " + key + "=\"" + dic[key] + "\"";
                }
            }
            node += ">";
            if (!String.IsNullOrEmpty(value) && value != "-")
                node += value + "</" + nodeName + ">";
            return node;
        }

        /// <summary>
        /// Same output shape as CreateNodeText, but the value is passed separately, so every
        /// non-empty entry becomes an attribute, even one whose key equals nodeName.
        /// </summary>
        public static string CreateNodeText2(string nodeName, Dictionary<string, string> dicAttr, string nodeValue)
        {
            var sb = new StringBuilder();
            sb.Append("<");
            sb.Append(nodeName);
            if (!dicAttr.IsNullOrEmpty()) {
                foreach (string key in dicAttr.Keys) {
                    if (!String.IsNullOrEmpty(dicAttr[key])) {
                        sb.Append(" ");
                        sb.Append(key);
                        sb.Append("=\"");
                        sb.Append(dicAttr[key]);
                        sb.Append("\"");
                    }
                }
            }
            sb.Append(">");
            if (!String.IsNullOrEmpty(nodeValue) && nodeValue != "-") {
                sb.Append(nodeValue);
                sb.Append("</");
                sb.Append(nodeName);
                sb.Append(">");
            }
            return sb.ToString();
        }

        /// <summary>
        /// Collects characters while skipping '&lt;' and stops at the first space or '&gt;'.
        /// Example: &lt;Meter id="1"&gt; gives "Meter". '/' is kept, so &lt;/A&gt; gives "/A".
        /// </summary>
        public static string ExtractNodeNameFromXmlText(string text)
        {
            if (text == null)
                return null;
            string ret = "";
            for (int i = 0; i < text.Length; i++) {
                if (text[i] != '<' && text[i] != ' ' && text[i] != '>') {
                    ret += text[i];
                }
                else if (text[i] == '>' || text[i] == ' ') {
                    break;
                }
            }
            return ret;
        }

        /// <summary>
        /// Removes "&lt;name", keeps the text up to the first '&gt;', and scans it: characters
        /// build a name until '=', then the value is read between the next two double quotes, and x
        /// jumps to the closing quote. Example: &lt;M id="3" t="x"&gt;v&lt;/M&gt; gives {id:"3",
        /// t:"x"}.
        /// </summary>
        public static Dictionary<string, string> ExtractAttrDicFromXmlText(string text)
        {
            var dic = new Dictionary<string, string>();
            if (!String.IsNullOrEmpty(text)) {
                String nodename = ExtractNodeNameFromXmlText(text);
                String nodevalue = text.Replace("<" + nodename, "");
                int i = nodevalue.IndexOf(">");
                // Without attributes the '>' comes right after the removed name, so i is 0 and the
                // result is empty.
                if (i <= 0)
                    return dic;
                nodevalue = nodevalue.Substring(0, i);
                nodevalue = nodevalue.Trim();
                String attrname = "";
                for (int x = 0; x < nodevalue.Length; x++) {
                    if (nodevalue[x] != '=')
                        attrname += nodevalue[x];
                    else {
                        String attrvalue = "";
                        int j = nodevalue.IndexOf("\"", x);
                        if (j > 0) {
                            int k = nodevalue.IndexOf("\"", j + 1);
                            if (k > 0) {
                                attrvalue = nodevalue.Substring(j + 1, k - j - 1);
                                x = k;
                            }
                        }
                        attrname = attrname.Trim();
                        dic.Add(attrname, attrvalue);
                        attrname = "";
                    }
                }
            }
            return dic;
        }

        /// <summary>
        /// FindNodesWithAttrName includes the root itself. For each found element, the value of its
        /// first attribute named attrName is collected. Errors are shown in a message box and the
        /// values collected so far are returned.
        /// </summary>
        public static List<string> GetListOfAttributeValues(string xmlcontent, string nodeName, string attrName)
        {
            List<string> lis = new List<string>();
            try {
                var xdoc = new XmlDocument();
                xdoc.LoadXml(xmlcontent);
                var node = xdoc.DocumentElement;
                List<XmlNode> nodes = node.FindNodesWithAttrName(nodeName, attrName);
                foreach (XmlNode n in nodes) {
                    foreach (XmlAttribute attr in n.Attributes) {
                        if (attr.Name == attrName) {
                            lis.Add(attr.Value);
                            break;
                        }
                    }
                }
            }
            catch (Exception ex) {
                MessageBox.Show(ex.Message);
            }
            return lis;
        }

        public static bool ExtractListOfAttributeValues(string xmlcontent, string nodeName, string attrName, ref List<string> values)
        {
            // The list passed in is replaced, not filled; the return value only tells whether any
            // value was found.
            values = GetListOfAttributeValues(xmlcontent, nodeName, attrName);
            return values.Count > 0;
        }

        /// <summary>
        /// Pre-order walk that checks the node itself before its descendants. With a null list the
        /// walk still runs but collects nothing.
        /// </summary>
        public static void FindNodesByName(this XmlNode node, ref List<XmlNode> foundNodes, string nodeName)
        {
            if (node == null)
                return;
            if (node.Name == nodeName && foundNodes!=null)
                foundNodes.Add(node);
            foreach (XmlNode n in node.ChildNodes)
                n.FindNodesByName(ref foundNodes, nodeName);            
        }

        /// <summary>
        /// An empty attribute name gives an empty list. Otherwise the elements found by name are
        /// filtered to those that carry the attribute.
        /// </summary>
        public static List<XmlNode> FindNodesWithAttrName(this XmlNode node, string nodeName, string attrName)
        {
            if (node == null || String.IsNullOrEmpty(attrName))
                return new List<XmlNode>();
            var foundNodes = new List<XmlNode>();
            if (node == null)
                return foundNodes;
            node.FindNodesByName(ref foundNodes, nodeName);
            if (foundNodes.Count == 0)
                return foundNodes;
            var foundAttrNodes = new List<XmlNode>();
            foreach (XmlNode n in foundNodes) {
                foreach (XmlAttribute attr in n.Attributes) {
                    if (attr.Name == attrName) {
                        foundAttrNodes.Add(n);
                        break;
                    }
                }
            }
            return foundAttrNodes;
        }

        /// <summary>
        /// A string[] converts to the params object[] of Rows.Add, so each list item becomes its
        /// own cell in list order.
        /// </summary>
        public static void RowFromList(this DataGridView dgv, List<string> list)
        {
            if (dgv == null || list == null)
                return;
            string[] newRow = new string[list.Count];
            int i = 0;
            foreach (string value in list) {
                newRow[i] = value;
                i++;
            }
            dgv.Rows.Add(newRow);
        }

        /// <summary>
        /// Each dictionary entry becomes one child element of the envelope root, named after its
        /// sanitized key.
        /// </summary>
        public static XmlDocument CreateXMLDocumentFromDic(Dictionary<string, string> dic, string envelope, string namespaceName)
        {
            var doc = XmlIO.CreateXmlDocument(envelope, namespaceName);
            doc.DocumentElement.AppendNodesFromDictionary(dic);            
            return doc;
        }

        /// <summary>
        /// allowDuplicate is true, so every outer entry gets its own elementName element, filled
        /// from its inner dictionary. The outer keys themselves are not written.
        /// </summary>
        public static XmlDocument CreateXMLDocumentFromDic(Dictionary<int, Dictionary<string, string>> dic, string envelope, string namespaceName, string elementName)
        {
            var doc = XmlIO.CreateXmlDocument(envelope, namespaceName);
            if (dic != null) {
                foreach (var key in dic.Keys) {
                    XmlNode node = doc.DocumentElement.AppendNode(HttpUtility.HtmlEncode(elementName), "", true);
                    node.AppendNodesFromDictionary(dic[key]);
                }
            }
            return doc;
        }

        /// <summary>
        /// Keys are turned into element names: RemoveCharsFromTo is called with the range '*' to
        /// 'z' and the listed characters, ':' and '*' become '_', and a leading digit gets a '_'
        /// prefix because XML names cannot start with one. Example: a key that reaches the Replace
        /// step as "1:a" ends as "_1_a". AppendNode reuses same-name children, so two keys that
        /// clean to the same name share one element.
        /// </summary>
        public static void AppendNodesFromDictionary(this XmlNode node, Dictionary<string, string> dic)
        {
            if (node == null || dic == null)
                return;
            var badChars = new List<char>() {'<', '=', '>', '?', '[', '\\', ']', '^', '`',';','+',',','/'};
            foreach (string key in dic.Keys) {
                string k = key.RemoveCharsFromTo('*', 'z', badChars);
                k = k.Replace(":", "_").Replace("*", "_");
                if (k[0] >= '0' && k[0] <= '9')
                    k = "_" + k;
                node.AppendNode(HttpUtility.HtmlEncode(k), dic[key]);
            }
        }

        /// <summary>
        /// Shows the markup in a modal form with a WebBrowser and a bottom button that returns OK.
        /// Only that OK result leads to saving: the text is converted with AsBytes1252 and passed
        /// to FileIO.SaveDialog. The german flag only picks the button caption.
        /// </summary>
        public static void ShowXml(string title, string xml, bool german=true)
        {
            using (var frm = new Form()) {
                frm.Text = title;
                using (var wb = new WebBrowser()) {
                    wb.Dock = DockStyle.Fill;
                    frm.Controls.Add(wb);
                    wb.DocumentText = xml;
                    using (var btn = new Button()) {
                        btn.Dock = DockStyle.Bottom;
                        btn.Height = 30;
                        btn.Text = german ? "Speichern" : "Save";
                        btn.DialogResult = DialogResult.OK;
                        frm.Controls.Add(btn);
                        frm.StartPosition = FormStartPosition.CenterScreen;
                        frm.Size = new Size(640, 700);
                        if (frm.ShowDialog() == DialogResult.OK) {
                            byte[] bytes = xml.AsBytes1252();
                            FileIO.SaveDialog(bytes, "", "xml", "Save File");
                        }
                    }
                }
            }
        }

        #region Helper methods

        /// <summary>
        /// Get list of same attribute values by nodename
        /// </summary>
        /// <param name="xmlcontent"></param>
        /// <param name="nodeName"></param>
        /// <param name="attributName"></param>
        /// <returns></returns>
        public static List<string> GetListOfSameAttributesByNodename(string xmlcontent, string nodeName, string attributName)
        {
            // Works on plain text without parsing: it splits on every occurrence of nodeName and
            // takes the quoted value after attr=" from each piece that contains it. Example: <r><M
            // a="1"/><M a="2"/></r> split on "M" gives ["1", "2"]. Other names that contain
            // nodeName also split the text.
            var ret = new List<string>();
            if (!String.IsNullOrEmpty(xmlcontent) && !String.IsNullOrEmpty(nodeName) && !String.IsNullOrEmpty(attributName)) {
                var parts = xmlcontent.Split(new string[] { nodeName }, StringSplitOptions.RemoveEmptyEntries);
                foreach (var part in parts) {
                    if (part.Contains(attributName + "=")) {
                        string v = part.SubstringFrom(attributName + "=\"", true).SubstringTo("\"", true);
                        ret.Add(v);
                    }
                }
            }
            return ret;
        }
        #endregion

        #endregion

        #region xmlns:ds=http://www.w3.org/2000/09/xmldsig# - canonical form
        /*
        UBL documents use xmlns:ds="http://www.w3.org/2000/09/xmldsig#" namespace, 
        and as an example look at the canonical form of Invoice-UBL-2.1.xml document: 
        http://docs.oasis-open.org/ubl/os-UBL-2.1/xml/Invoice-UBL-2.1.xml 
        which is here: 
        https://docs.oasis-open.org/ubl/os-UBL-2.1/xml/Invoice-UBL-2.1-Example.xml 
        and the canonicalized XML (processed by Santuario C14N) is here:
         https://docs.oasis-open.org/ubl/os-UBL-2.1/xml/Invoice-UBL-2.1-Example1.xml
        (in fact, this XML is complete without its xml:space="preserve" attributes, and without the ext:UBLDocumentSignatures element and its content). 
        And if you look at the end of that canonical XML, SignedProperties element contains xmlns:ds namespace node...
        */
        public static byte[] GetXmlWithAppendedSignatureBlock(string filePath, string lastNodeName, string signatureBlock)
        {
            // Works on the file as UTF-8 text and re-encodes the result. Example: lastNodeName
            // "Invoice" with S as the block turns ...<X/></Invoice> into ...<X/>S</Invoice>.
            string rawXml = FileIO.Read(filePath).AsString(Encoding.UTF8);
            // Splits on the closing tag so the signature block lands as the last child of that
            // element. The split stops after the first such closing tag, so the rest of the file
            // is kept whole. Without the closing tag the
            // file is returned unchanged.
            string[] parts = rawXml.Split(new string[] { "</" + lastNodeName + ">" }, 2, StringSplitOptions.None);
            if (parts.Length > 1) {
                rawXml = parts[0];
                rawXml += signatureBlock;
                rawXml += "</" + lastNodeName + ">";
                rawXml += parts[1];
            }
            return rawXml.AsBytes(Encoding.UTF8);
        }

        /// <summary>
        /// Get Transformed xml with children, transformed as c14
        /// for SHA256 Hash - use byte[] return value
        /// </summary>
        /// <param name="filePath"></param>
        /// <param name="envelopedNodeName"></param>
        /// <param name="namespaceName"></param>
        /// <param name="signatureBlock"></param>
        /// <returns></returns>
        public static byte[] GetTransformedXmlEnvelopedC14(string filePath, string envelopedNodeName, string namespaceName, string signatureBlock = null)
        {
            // Without a signature block the file bytes are used unchanged. The element is cut out
            // before canonicalization, so only its subtree reaches the transform.
            byte[] canonicalInput = (signatureBlock == null) ? FileIO.Read(filePath) : GetXmlWithAppendedSignatureBlock(filePath, envelopedNodeName, signatureBlock);
            canonicalInput = GetEnvelopedXml(canonicalInput, envelopedNodeName, namespaceName);
            canonicalInput = GetExclusiveC14Xml(canonicalInput);
            return canonicalInput;
        }

        /// <summary>
        /// Transforms xml canonical C14 with removed chars
        /// for SHA256 Hash - use byte[] return value
        /// </summary>
        /// <param name="filePath"></param>
        /// <param name="envelopedNodeName"></param>
        /// <param name="namespaceName"></param>
        /// <param name="signatureBlock"></param>
        /// <returns></returns>
        public static byte[] TransformToCanonical(string filePath, string envelopedNodeName, string namespaceName, string signatureBlock = null)
        {
            byte[] canonical = GetTransformedXmlEnvelopedC14(filePath, envelopedNodeName, namespaceName, signatureBlock);
            // Whitespace removal and the namespace changes run after canonicalization, on its
            // UTF-8 output.
            canonical = PostProcessRemoveLfTabSpace(canonical, namespaceName);
            return canonical;
        }

        public static byte[] GetEnvelopedXml(byte[] input, string envelopeNodeName, string namespaceName)
        {
            // Null or empty input gives null. The element is kept from its start tag through its
            // closing tag, dropping the declaration and anything around it.
            if (input.IsNullOrEmpty())
                return null;
            String rawXml = input.AsString(Encoding.UTF8);
            rawXml = rawXml.SubstringFrom("<" + envelopeNodeName, false);
            // When the namespace text appears nowhere in the cut, a default xmlns is written into
            // the start tag. Example: <Invoice><A/></Invoice> with namespace N becomes <Invoice
            // xmlns="N"><A/></Invoice>.
            if (!rawXml.Contains(namespaceName))
                rawXml = "<" + envelopeNodeName + " xmlns=\"" + namespaceName + "\"" + rawXml.SubstringFrom("<" + envelopeNodeName, true);
            rawXml = rawXml.SubstringTo("</" + envelopeNodeName + ">", false);
            return rawXml.AsBytes(Encoding.UTF8);
        }

        public static byte[] GetExclusiveC14Xml(byte[] input)
        {
            if (input.IsNullOrEmpty())
                return null;
            byte[] ret = null;
            using (var ms = new MemoryStream(input)) {
                // Exclusive canonicalization without comments, so formatting differences such as
                // attribute order, quote style or empty-element syntax do not change the bytes
                // that are hashed.
                var trans = new XmlDsigExcC14NTransform(false);
                trans.Algorithm = "http://www.w3.org/2001/10/xml-exc-c14n#";
                trans.LoadInput(ms);                
                // The transform's output is read as a MemoryStream so its bytes can be returned.
                var output = (MemoryStream)trans.GetOutput(typeof(Stream));
                ret = output.ToArray();
            }
            return ret;
        }

        public static byte[] GetSHA256Hash(byte[] input)
        {
            // Returns the 32-byte SHA-256 digest of the input.
            SHA256 sha = SHA256.Create();
            return sha.ComputeHash(input);
        }

        #region c14 transformation

        public static byte[] PostProcessRemoveLfTabSpace(byte[] c14xml, string namespaceName)
        {
            string rawXml = c14xml.AsString(Encoding.UTF8);
            // Also removes newlines and indentation inside text content, so a value "a\n  b"
            // becomes "ab".
            rawXml = rawXml.XMLRemoveLFAndSpace();
            rawXml = rawXml.XMLRemoveTabspace();
            // Looks only at the first start tag. The text that SubstringTo cuts from its xmlns=
            // declaration is then removed wherever it occurs in the document.
            string xmlInfo = rawXml.SubstringTo(">", true);
            string xmlnsUrl = xmlInfo.SubstringFrom("xmlns=", false);
            xmlnsUrl = xmlnsUrl.SubstringTo("\"", 2);
            if (!String.IsNullOrEmpty(xmlnsUrl))
                rawXml = rawXml.Replace(xmlnsUrl, "");
            // Writes the namespace declaration before the Id attribute found first in the text.
            rawXml = rawXml.XMLAddNamespaceBeforeId(rawXml.XMLGetId(), namespaceName);            
            return rawXml.AsBytes(Encoding.UTF8);
        }

        public static string XMLCleanup(this string xml, string elementToRemove)
        {
            // Cuts from "<element" through its closing tag, then removes every occurrence of that
            // exact text. Example: "a<X>1</X>b" with "X" gives "ab".
            return xml.Replace(xml.SubstringFrom("<" + elementToRemove, false).SubstringTo("</" + elementToRemove + ">", false), "");
        }

        private static string XMLGetId(this string xml)
        {
            // Takes the quoted value after the first occurrence of the text Id=".
            return xml.SubstringFrom("Id=\"", true).SubstringTo("\"", true);
        }

        private static string XMLRemoveLFAndSpace(this string xml)
        {
            // Longer runs are replaced first; if "\n " ran first, a newline followed by four
            // spaces would leave three. Up to twelve spaces are removed with their newline, and
            // any spaces beyond that remain.
            return xml.Replace("\n            ", "").Replace("\n           ", "").Replace("\n          ", "").Replace("\n         ", "")
                .Replace("\n        ", "").Replace("\n       ", "").Replace("\n      ", "").Replace("\n     ", "")
                .Replace("\n    ", "").Replace("\n   ", "").Replace("\n  ", "").Replace("\n ", "").Replace("\n", "");
        }

        private static string XMLRemoveTabspace(this string xml)
        {
            return xml.Replace("\t", "");
        }

        private static string XMLMakeIdBlock(string id)
        {
            return "Id=\"" + id + "\"";
        }

        private static string XMLMakeAttributBlock(string key, string name)
        {
            return key + "=\"" + name + "\"";
        }

        private static string XMLAddNamespaceBeforeId(this string xml, string id, string ns)
        {
            // Only an Id attribute followed directly by '>' is matched. Example: id "SP1" and
            // namespace N turn Id="SP1"> into xmlns="N" Id="SP1">.
            return xml.Replace(XMLMakeIdBlock(id) + ">",
                XMLMakeAttributBlock("xmlns", ns) + " " + XMLMakeIdBlock(id) + ">");
        }

        #endregion

        #endregion
    }

#endregion
}
