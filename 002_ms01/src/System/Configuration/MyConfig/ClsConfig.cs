/*
 * Wraps an XmlDocument loaded from one file and treats element paths under its root as keys. The
 * file constructor loads the document, or an empty ConfigRoot when loading fails. Reads look a key
 * up with XPath relative to the root and return a default when nothing matches, writes change or
 * create elements in memory, and Save writes the whole document back to the same file. The
 * overloads with a child key work two levels deep, and ReadNodes and WriteNodes read or replace
 * every child of one name under a key.
 */
namespace System.Configuration.MyConfig
{
    using System;
    using System.Xml;

    public class ClsConfig
    {
        private XmlDocument doc;
        /// <summary>
        /// True only after the named file loaded and parsed; false after the fallback to an empty
        /// document, and also left false by the parameterless constructor.
        /// </summary>
        public bool FileIsTrue = false;
        private string xmlFileName;

        /// <summary>
        /// Leaves doc and xmlFileName null, so the reading and writing members need an instance
        /// made with a file name.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ClsConfig()
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ClsConfig(string filename)
        {
            this.xmlFileName = filename;
            this.doc = new XmlDocument();
            // With no resolver, external DTDs or entities named in the file are not fetched while
            // loading.
            this.doc.XmlResolver = null;
            try
            {
                this.doc.Load(this.xmlFileName);
                this.FileIsTrue = true;
            }
            catch
            {
                // Any failure, such as a missing file, denied access or malformed XML, lands here;
                // a loaded file may use any root name, since every member works from
                // DocumentElement.
                this.doc.LoadXml("<ConfigRoot></ConfigRoot>");
                this.FileIsTrue = false;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void ChildWrite(string key, string Childkey, string value)
        {
            // key is an XPath relative to the root; a missing parent path is created by Write(key)
            // and looked up again, so node is set below.
            XmlNode node = this.doc.DocumentElement.SelectSingleNode(key);
            if (node == null)
            {
                this.Write(key);
                node = this.doc.DocumentElement.SelectSingleNode(key);
            }
            XmlNode node2 = node.SelectSingleNode(Childkey);
            if (node2 != null)
            {
                node2.InnerText = value;
            }
            else
            {
                node2 = this.doc.CreateElement(Childkey);
                // The new child is prepended before existing children, whereas Write(key,
                // childkey, value) appends.
                node.PrependChild(node2);
                node2.InnerText = value;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public XmlNodeList NodeRead()
        {
            XmlNode node = this.doc.DocumentElement;
            // ChildNodes is the root's live list, so it includes comment and text nodes as well as
            // elements and reflects later writes.
            return node.ChildNodes;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string Read(string key, string defaultvalue)
        {
            XmlNode node = this.doc.DocumentElement.SelectSingleNode(key);
            // InnerText joins the text of all descendants; an element that is present but empty
            // returns "" rather than the default, so Read("Skin", "NoSkin") on <Skin/> gives "".
            return (node != null) ? node.InnerText : defaultvalue;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string Read(string key, string Childkey, string value)
        {
            // The default is returned when either the key or the child under the first key match
            // is absent.
            XmlNode node = this.doc.DocumentElement.SelectSingleNode(key);
            string str = "";
            if (node != null)
            {
                XmlNode node2 = node.SelectSingleNode(Childkey);
                if (node2 != null)
                {
                    str = node2.InnerText;
                }
                else
                {
                    str = value;
                }
            }
            else
            {
                str = value;
            }
            return str;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string[] ReadNodes(string key, string childkey)
        {
            string[] values = new string[0];
            XmlNode node = this.doc.DocumentElement.SelectSingleNode(key);
            if (node != null)
            {
                // Every childkey match under the first key match is read in document order; a
                // missing key gives an empty array.
                XmlNodeList list = node.SelectNodes(childkey);
                values = new string[list.Count];
                for (int i = 0; i < list.Count; i++)
                {
                    values[i] = list[i].InnerText;
                }
            }
            return values;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool Save()
        {
            try
            {
                // Saves to the name given to the constructor; any exception yields false.
                this.doc.Save(this.xmlFileName);
                return true;
            }
            catch
            {
                return false;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Write(string key, string childkey, string defaultvalue)
        {
            XmlNode node = this.doc.DocumentElement.SelectSingleNode(key);
            if (node != null)
            {
                XmlNode node3 = node.SelectSingleNode(childkey);
                if (node3 != null)
                {
                    node3.InnerText = defaultvalue;
                }
                else
                {
                    // The key exists but the child does not: the child is appended as the key's
                    // last element.
                    XmlNode newChild = this.doc.CreateNode(XmlNodeType.Element, childkey, "");
                    newChild.InnerText = defaultvalue;
                    node.AppendChild(newChild);
                }
            }
            else
            {
                // Neither exists: key is created directly under the root as one element name,
                // unlike Write(key, value), which splits a path on '/'.
                XmlNode node4 = this.doc.CreateNode(XmlNodeType.Element, key, "");
                this.doc.DocumentElement.AppendChild(node4);
                XmlNode node5 = this.doc.CreateNode(XmlNodeType.Element, childkey, "");
                node5.InnerText = defaultvalue;
                node4.AppendChild(node5);
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Write(string key, string value)
        {
			// A path that already resolves is updated in place; setting InnerText replaces all of
			// the element's children with one text node.
			XmlNode tmpXml = doc.DocumentElement.SelectSingleNode(key);
			if(tmpXml!=null)
			{
				tmpXml.InnerText = value;
			}
			else
			{
				tmpXml = doc.DocumentElement;

				// Each '/'-separated step is found under the previous one or appended to it.
				// Example: with <A> present but no A/B, the key "A/B" finds A, creates B under it
				// and puts the value in B.
				string[] fieldVals=key.Split('/');
				for(int loopi=0;loopi<fieldVals.Length; loopi++)
				{
					XmlNode findXml=tmpXml.SelectSingleNode(fieldVals[loopi]);
					if(findXml==null)
					{
						findXml=doc.CreateElement(fieldVals[loopi]);
						tmpXml.AppendChild(findXml);
					}

					tmpXml=findXml;
				}

				tmpXml.InnerText=value;
			}
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Write(string key)
        {
			// The same walk as Write(key, value) without setting text; ChildWrite uses it to make
			// a missing parent, and an existing path is left untouched.
			XmlNode tmpXml = doc.DocumentElement.SelectSingleNode(key);
			if(tmpXml!=null)
			{
			}
			else
			{
				tmpXml = doc.DocumentElement;

				string[] fieldVals=key.Split('/');
				for(int loopi=0;loopi<fieldVals.Length; loopi++)
				{
					XmlNode findXml=tmpXml.SelectSingleNode(fieldVals[loopi]);
					if(findXml==null)
					{
						findXml=doc.CreateElement(fieldVals[loopi]);
						tmpXml.AppendChild(findXml);
					}

					tmpXml=findXml;
				}
			}
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void WriteNodes(string key, string childkey, string[] values)
        {
            XmlNode node = this.doc.DocumentElement.SelectSingleNode(key);
            if (node == null)
            {
                XmlNode node2 = this.doc.CreateNode(XmlNodeType.Element, key, "");
                this.doc.DocumentElement.AppendChild(node2);
                node = node2;
            }
            // RemoveAll drops the element's children and attributes, so the values replace the
            // stored list rather than extend it; an empty array leaves the key empty.
            node.RemoveAll();
            for (int i = 0; i < values.Length; i++)
            {
                XmlNode node3 = this.doc.CreateNode(XmlNodeType.Element, childkey, "");
                node3.InnerText = values[i];
                node.AppendChild(node3);
            }
        }
    }
}
