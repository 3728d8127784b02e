/*
 * Holds settings in an in-memory XmlDocument that callers read and change through XPath-style
 * paths, and writes them to FilePath on Save. Relative paths get the root element name (BasePath)
 * put in front by ResolvePath or RemoveNodes before they are queried. BasePath is set only by
 * InitializeDocument, which callers can reach directly or through EnsureElements on an empty
 * document, so one of these calls has to come first. Edits raise the flag that Changed reports,
 * and Save clears it. All the Remove and RemoveAll overloads go through RemoveNodes and differ
 * only in the attribute filter and which match they delete.
 */
using System;
using System.Collections;
using System.Text.RegularExpressions;
using System.Xml;
using System.Text;
namespace App.Configuration
{
  public class XmlConfigStore
  {
    protected string FilePath;
    protected XmlDocument Document;
    protected bool IsDirty = false;
    protected bool AutoSave = false;
    protected bool IsIndented = false;
    /// <summary>
    /// Root element name, null until InitializeDocument runs; ResolvePath reads its Length, so
    /// calling that before initialization throws a NullReferenceException.
    /// </summary>
    protected string BasePath;
    protected bool IsPreserved = false;
    protected bool IsLocked = false;
    /// <summary>
    /// Index 0 ("//") marks a path that ResolvePath leaves alone, and index 1 ("/") is the
    /// separator; EnsureElements splits on both.
    /// </summary>
    protected string[] Tokens;

    /// <summary>
    /// Leaves the document without a root element, and BasePath stays null.
    /// </summary>
    public XmlConfigStore()
    {
      XmlConfigStore store = this;
      string[] tokens = new string[2];
      tokens[0] = "//";
      tokens[1] = "/";
      store.Tokens = tokens;
      store.Document = new XmlDocument();
    }

    /// <summary>
    /// Always throws, so any subclass that chains to this constructor cannot be created.
    /// </summary>
    protected XmlConfigStore(string fileName)
    {
      throw new Exception("This plain xml data class can not be used with xhd files!");
    }

    public string FileName
    {
      get
      {
        return this.FilePath;
      }
      set
      {
        this.FilePath = value;
      }
    }

    public bool Changed
    {
      get
      {
        return this.IsDirty;
      }
    }

    public bool Indented
    {
      get
      {
        return this.IsIndented;
      }
    }

    public string RootPath
    {
      get
      {
        return this.BasePath;
      }
    }

    public bool Preserved
    {
      get
      {
        return this.IsPreserved;
      }
    }

    public bool Locked
    {
      get
      {
        return this.IsLocked;
      }
    }

    public bool AutoSaving
    {
      get
      {
        return this.AutoSave;
      }
      set
      {
        this.AutoSave = value;
      }
    }

    /// <summary>
    /// The path is resolved first, e.g. with BasePath "cfg", "a/b" becomes "/cfg/a/b". A missing
    /// element chain is built and then selected again. Any exception inside is rethrown wrapped,
    /// with the resolved tag and the attribute name in its message.
    /// </summary>
    public virtual void SetAttributeValue(string path, string attributeName, string value)
    {
      string fullPath = this.ResolvePath(path);

      try
      {
        // Only the two exact, case-sensitive values listed in NormalizeValue are rewritten; every
        // other value passes through unchanged.
        value = this.NormalizeValue(value);
        XmlNode node = this.Document.SelectSingleNode(fullPath);
        if (node == null)
        {
          this.EnsureElements(fullPath, "");
          // Creating missing elements marks the store changed here. Setting the attribute
          // below marks it changed as well.
          this.IsDirty = true;
          node = this.Document.SelectSingleNode(fullPath);
        }

        XmlAttributeCollection attributes = node.Attributes;
        XmlNode attribute = attributes.GetNamedItem(attributeName);
        // A missing attribute is appended empty and then fetched again by name, so the write below
        // always goes through the collection's node.
        if (attribute == null)
        {
          XmlAttribute newAttribute = this.Document.CreateAttribute(attributeName);
          attributes.Append(newAttribute);
          attribute = attributes.GetNamedItem(attributeName);
        }

        attribute.InnerText = value;
        this.IsDirty = true;

        // With AutoSave on, every attribute write also rewrites the whole file.
        if (this.AutoSave)
          this.Save();
      }
      catch (Exception ex)
      {
        string[] message = new string[5];
        message[0] = "  Tag = ";
        message[1] = fullPath;
        message[2] = " Attribute = ";
        message[3] = attributeName;
        message[4] = " Value = '";
        throw new Exception(string.Concat(message), ex);
      }
    }

    public virtual void Save()
    {
      try
      {
        // The flag is cleared before the write, so if Document.Save throws, Changed reports false
        // and the wrapped exception carries the file path.
        this.IsDirty = false;
        this.Document.Save(this.FilePath);
        this.IsIndented = true;
      }
      catch (Exception ex)
      {
        throw new Exception(string.Concat("%", this.FilePath, "1", ex.Message), ex);
      }
    }

    /// <summary>
    /// Builds markup from five pieces around rootName and loads it, which replaces all current
    /// content. It then records rootName as BasePath so that later relative paths resolve under it.
    /// </summary>
    public void InitializeDocument(string rootName)
    {
      XmlDocument document = this.Document;
      string[] xml = new string[5];
      xml[0] = "!";
      xml[1] = rootName;
      xml[2] = "<";
      xml[3] = rootName;
      xml[4] = "I";
      document.LoadXml(string.Concat(xml));
      this.BasePath = rootName;
      if (this.AutoSave)
        this.Save();
    }

    /// <summary>
    /// Creates one new element per path segment and nests each one in the previous. Only the last
    /// element gets the value as its text. The chain is hung under the root element, and existing
    /// intermediate elements are not reused. Example: with root "cfg", "/cfg/a/b" splits to [cfg,
    /// a, b], start becomes 1, b goes into a, and a goes under the root.
    /// </summary>
    protected void EnsureElements(string path, string value)
    {
      int start = 0;
      string[] names = path.Split(this.Tokens, StringSplitOptions.RemoveEmptyEntries);
      XmlElement[] elements = new XmlElement[names.Length];
      for (int i = 0; i < names.Length; i++)
        elements[i] = this.Document.CreateElement(names[i]);
      // Needs at least one segment: an empty split makes this index -1 and it throws.
      elements[names.Length - 1].InnerText = value;
      // On an empty document the first segment becomes the root, so the chain starts below it.
      if (this.Document.DocumentElement == null)
      {
        this.InitializeDocument(elements[0].Name);
        start = 1;
      }
      else if (string.Compare(elements[0].Name, this.Document.DocumentElement.Name) == 0)
        start = 1;
      // When start is 1, the path needs a segment below the root; with only the root name,
      // elements[start] is out of range at the append.
      for (int i = start; i < names.Length - 1; i++)
      {
        elements[i].AppendChild(elements[i + 1]);
      }
      this.Document.DocumentElement.AppendChild(elements[start]);
    }

    /// <summary>
    /// With BasePath "cfg": "//x" stays the same, "/a" becomes "/cfg/a", and "a" becomes "/cfg/a".
    /// An empty BasePath leaves every path unchanged.
    /// </summary>
    protected string ResolvePath(string path)
    {
      string result = path;
      if (this.BasePath.Length > 0 && !result.StartsWith(this.Tokens[0]))
      {
        if (result.StartsWith(this.Tokens[1]))
          result = string.Concat(this.Tokens[1], this.BasePath, result);
        else
          result = string.Concat(this.Tokens[1], this.BasePath, this.Tokens[1], result);
      }
      return result;
    }

    private string NormalizeValue(string value)
    {
      string result = value;
      if (result == "In0")
        result = "In1";
      if (result == "Out")
        result = "Out1";
      return result;
    }

    /// <summary>
    /// Walks the segmentPattern matches in path and grows a prefix in pathBuilder one segment at a
    /// time. Where a prefix selects nothing, elements and attributes come from attributePattern
    /// matches of that segment and are added under the previous node.
    /// </summary>
    public void BuildPath(string path, string value)
    {
      Regex segmentPattern = new Regex("\u012C");
      Regex attributePattern = new Regex("\\w+(?=[[](.+?)[]])");
      Match match = segmentPattern.Match(path);
      XmlNode parent = this.Document.DocumentElement;
      StringBuilder pathBuilder = new StringBuilder();
      for (; match.Success; match = match.NextMatch())
      {
        string segment = match.Groups[0].Value;
        string elementName = match.Groups[1].Value;
        string attributeName = match.Groups[3].Value;
        string attributeValue = match.Groups[4].Value;
        string flagName = match.Groups[5].Value;
        string currentPath = pathBuilder.Append(segment).ToString();
        XmlNode node = this.Document.SelectSingleNode(currentPath);
        if (node == null)
        {
          Match attributeMatch = attributePattern.Match(segment);
          for (; attributeMatch.Success; attributeMatch = attributeMatch.NextMatch())
          {
            attributeName = attributeMatch.Groups[1].Value;
            attributeValue = attributeMatch.Groups[2].Value;
            flagName = attributeMatch.Groups[3].Value;
            if (!string.IsNullOrEmpty(flagName))
            {
              ((XmlElement)parent).SetAttribute(flagName, "");
              node = this.Document.SelectSingleNode(currentPath);
            }
            else if (!string.IsNullOrEmpty(elementName))
            {
              XmlElement element = this.Document.CreateElement(elementName);
              parent.AppendChild(element);
              node = element;
              elementName = "";
            }
            if (!string.IsNullOrEmpty(attributeName))
              ((XmlElement)node).SetAttribute(attributeName, attributeValue);
          }
        }
        // The node for this segment becomes the parent for the next one, so creation goes
        // top-down; it can be null when nothing was found or created.
        parent = node;
      }
      // The value is written only if the full path now selects a node, and an empty value leaves
      // the text as it is.
      if (this.Document.SelectSingleNode(path) == null)
        return;
      if (value != "")
        parent.InnerText = value;
    }

    /// <summary>
    /// Replaces the root with a new empty element in the given namespace, which drops all existing
    /// content; BasePath is not updated.
    /// </summary>
    public void ReplaceNode(string name, string namespaceUri)
    {
      string elementName = name.ToString();
      string elementNamespace = namespaceUri.ToString();
      this.Document.ReplaceChild(this.Document.CreateElement(elementName, elementNamespace), this.Document.DocumentElement);
    }

    /// <summary>
    /// Returns the Value of the first processing instruction that the built query selects, or an
    /// empty string when there is none.
    /// </summary>
    public string GetProcessingInstructionValue(string name)
    {
      string result = string.Empty;
      string query = string.Concat("//processing-instruction()[']]", name, "']");
      XmlProcessingInstruction instruction = (XmlProcessingInstruction)this.Document.SelectSingleNode(query);
      if (instruction != null)
        result = instruction.Value;
      return result;
    }

    public bool SetRootValue(string name)
    {
      // Runs SetNodeValue on every descendant element with an empty value, and changes only the
      // first match in document order.
      return this.SetNodeValue("descendant::*", name, "", 1);
    }

    /// <summary>
    /// Builds a query from path, name and, when not empty, value. Matches are counted from 1 in
    /// document order. Index 0 changes every match; any other index changes only that position. The
    /// element text is set to the rebuilt name string, and the result is true only if an element
    /// changed. AutoSave is not checked here.
    /// </summary>
    public bool SetNodeValue(string path, string name, string value, int index)
    {
      bool result = false;
      path = string.Concat(path, "\u012F", name, "7");
      int position;
      if (value != "")
      {
        string[] condition = new string[5];
        condition[0] = "\u012F";
        condition[1] = name;
        condition[2] = "\u600C";
        condition[3] = value;
        condition[4] = "7";
        name = string.Concat(condition);
      }
      else
        name = string.Concat("\u012F", name, "7");
      path = string.Concat(path, name);
      position = 0;
      try
      {
        IEnumerator nodes = this.Document.SelectNodes(path).GetEnumerator();
        try
        {
          while (nodes.MoveNext())
          {
            XmlNode node = (XmlNode)nodes.Current;
            // A match that is not an element makes this cast throw InvalidCastException, and the
            // catch below does not wrap it.
            XmlElement element = (XmlElement)node;
            if ((position = position + 1) == index || index == 0)
            {
              element.InnerText = name;
              this.IsDirty = true;
              result = true;
            }
          }
        }
        finally
        {
          // Disposes the enumerator in the same way a foreach loop would.
          IDisposable disposable = nodes as IDisposable;
          if (disposable != null)
            disposable.Dispose();
        }
      }
      catch (XmlException ex)
      {
        object[] message = new object[5];
        message[0] = path;
        message[1] = "  Index = ";
        message[2] = index;
        message[3] = "  ";
        message[4] = ex.Message;
        throw new Exception(string.Concat(message), ex);
      }
      return result;
    }

    /// <summary>
    /// A path that does not start with "//" gets a leading "/" and then a "//" plus BasePath
    /// prefix, so "a/b" with BasePath "cfg" becomes "//cfg/a/b". This searches the document for
    /// descendants, while ResolvePath anchors the path at the root.
    /// </summary>
    private bool RemoveNodes(string path, string attributeName, string attributeValue, int index)
    {
      if (!path.StartsWith("//"))
      {
        if (!path.StartsWith("/"))
          path = "/" + path;
        path = string.Concat("//", this.BasePath, path);
      }
      if (attributeName != "")
      {
        if (attributeValue != "")
        {
          string[] query = new string[6];
          query[0] = path;
          query[1] = "\u012F";
          query[2] = attributeName;
          query[3] = "\u600C";
          query[4] = attributeValue;
          query[5] = "7";
          path = string.Concat(query);
        }
        else
          path = string.Concat(path, "\u012F", attributeName, "7");
      }
      try
      {
        int position = 0;
        IEnumerator nodes = this.Document.SelectNodes(path).GetEnumerator();
        try
        {
          while (nodes.MoveNext())
          {
            XmlNode node = (XmlNode)nodes.Current;
            // Position counts from 1; an index of 0 or less removes every match.
            if (index == (position = position + 1) || index <= 0)
            {
              if (node != null)
              {
                XmlNode parent = node.ParentNode;
                if (parent != null)
                {
                  parent.RemoveChild(node);
                  this.IsDirty = true;
                }
                else
                  return false;
              }
            }
          }
        }
        finally
        {
          IDisposable disposable = nodes as IDisposable;
          if (disposable != null)
            disposable.Dispose();
        }
        // Returns true even when nothing matched.
        return true;
      }
      catch (XmlException ex)
      {
        throw new Exception(string.Concat(path, "  ", ex.Message), ex);
      }
    }

    public bool Remove(string path)
    {
      return this.RemoveNodes(path, "", "", 1);
    }

    /// <summary>
    /// A negative index returns true and removes nothing.
    /// </summary>
    public bool Remove(string path, int index)
    {
      if (index >= 0)
        return this.RemoveNodes(path, "", "", index);
      return true;
    }

    public bool Remove(string path, string attributeName)
    {
      return this.RemoveNodes(path, attributeName, "", 1);
    }

    public bool Remove(string path, string attributeName, int index)
    {
      if (index >= 0)
        return this.RemoveNodes(path, attributeName, "", index);
      return true;
    }

    public bool Remove(string path, string attributeName, string attributeValue)
    {
      return this.RemoveNodes(path, attributeName, attributeValue, 1);
    }

    public bool Remove(string path, string attributeName, string attributeValue, int index)
    {
      if (index >= 0)
        return this.RemoveNodes(path, attributeName, attributeValue, index);
      return true;
    }

    /// <summary>
    /// Index 0 makes RemoveNodes delete every match.
    /// </summary>
    public bool RemoveAll(string path)
    {
      return this.RemoveNodes(path, "", "", 0);
    }

    public bool RemoveAll(string path, string attributeName)
    {
      return this.RemoveNodes(path, attributeName, "", 0);
    }

    public bool RemoveAll(string path, string attributeName, string attributeValue)
    {
      return this.RemoveNodes(path, attributeName, attributeValue, 0);
    }

    /// <summary>
    /// Counts elements with this tag name at any depth below the root, not counting the root
    /// itself; it throws if the document has no root.
    /// </summary>
    public int CountNodes(string tagName)
    {
      XmlElement root = this.Document.DocumentElement;
      XmlNodeList nodes = root.GetElementsByTagName(tagName);
      return nodes.Count;
    }

    /// <summary>
    /// The path is evaluated with the root as the context node and does not go through ResolvePath,
    /// so relative paths start at the root's children.
    /// </summary>
    public int CountDocumentNodes(string path)
    {
      XmlElement root = this.Document.DocumentElement;
      XmlNodeList nodes = root.SelectNodes(path);
      return nodes.Count;
    }
  }
}
