using System;
using System.IO;
using System.Xml;

namespace Alrolix.Installer.Helper.Helpers
{
    /// <summary>
    /// The Driver XML Writer class. Used to help create XML feed for driver.
    /// </summary>
    internal class DriverXmlWriter : IDisposable
    {
        /// <summary>
        /// The base xml writer.
        /// </summary>
        private readonly XmlWriter baseWriter;

        /// <summary>
        /// Flag to determine if object has been disposed.
        /// </summary>
        private bool disposed = false;

        public static DriverXmlWriter Create(TextWriter output, XmlWriterSettings settings)
        {
            // The new wrapper owns the created writer and disposes it. Whether the TextWriter is
            // closed too depends on settings.CloseOutput.
            return new DriverXmlWriter(XmlWriter.Create(output, settings));
        }

        private DriverXmlWriter(XmlWriter baseWriter)
        {
            if (baseWriter == null)
            {
                throw new ArgumentNullException();
            }

            this.baseWriter = baseWriter;
        }

        public void Flush()
        {
            baseWriter.Flush();
        }

        public void Close()
        {
            baseWriter.Close();
        }

        /// <summary>
        /// Writes the opening tag to a node with the specified name.
        /// </summary>
        /// <param name="localName">Name of node.</param>
        /// <returns>The no whitespace writer.</returns>
        public DriverXmlWriter WriteStartElement(string localName)
        {
            baseWriter.WriteStartElement(localName);
            // Returns this so calls can be chained.
            return this;
        }

        /// <summary>
        /// Writes a fully qualified node.
        /// </summary>
        /// <param name="localName">Name of node.</param>
        /// <param name="tocContentAction">The node content action.</param>
        /// <returns>The no whitespace writer.</returns>
        public DriverXmlWriter WriteFullElement(string localName, Action tocContentAction = null)
        {
            baseWriter.WriteStartElement(localName);

            // The action writes into the same base writer, so it must leave every element it opens
            // closed, or the end tag below will close the wrong element.
            if (tocContentAction != null)
            {
                tocContentAction.Invoke();
            }

            // Uses WriteFullEndElement, so an element with no content is written as an explicit
            // start and end tag pair, never as a self-closing tag.
            baseWriter.WriteFullEndElement();
            return this;
        }

        /// <summary>
        /// Writes a fully qualified TOC node.
        /// </summary>
        /// <param name="tocId">TOC identifier.</param>
        /// <param name="tocContentAction">The toc content action.</param>
        /// <returns>The No white space writer.</returns>
        public DriverXmlWriter WriteTocElement(int tocId, Action tocContentAction = null)
        {
            baseWriter.WriteStartElement("TOC");
            // The attribute has to be written before the content action runs, because attributes
            // are only valid directly after the start tag. For example, an ID of 42 gives "<TOC
            // ID="42">".
            baseWriter.WriteAttributeString("ID", tocId.ToString());

            if (tocContentAction != null)
            {
                tocContentAction.Invoke();
            }

            baseWriter.WriteFullEndElement();
            return this;
        }

        /// <summary>
        /// Writes the closing tag of a node.
        /// </summary>
        /// <returns>The no whitespace writer.</returns>
        public DriverXmlWriter WriteFullEndElement()
        {
            baseWriter.WriteFullEndElement();
            return this;
        }

        /// <summary>
        /// Writes an empty node.
        /// </summary>
        /// <param name="localName">Name of the element.</param>
        /// <returns>The No White Space Writer.</returns>
        public DriverXmlWriter WriteEmptyElement(string localName)
        {
            baseWriter.WriteStartElement(localName);
            // Because the full end tag is forced, this writes "<name></name>" rather than "<name
            // />".
            baseWriter.WriteFullEndElement();
            return this;
        }

        /// <summary>
        /// Writes an element with the specified name and text value.
        /// </summary>
        /// <param name="localName">Name of node.</param>
        /// <param name="value">Value of node.</param>
        /// <returns>The no whitespace writer.</returns>
        public DriverXmlWriter WriteElementString(string localName, string value)
        {
            baseWriter.WriteStartElement(localName);
            // The text is escaped. A null or empty value writes nothing and leaves an empty
            // element pair.
            baseWriter.WriteString(value);
            baseWriter.WriteFullEndElement();
            return this;
        }

        /// <summary>
        /// Writes a node with the specified attribute name and text value.
        /// </summary>
        /// <param name="localName">The name of the attribute.</param>
        /// <param name="value">The value of the attribute.</param>
        /// <returns>No whitespace writer.</returns>
        public DriverXmlWriter WriteAttributeString(string localName, string value)
        {
            // Only valid right after a start tag and before any content, otherwise the base writer
            // throws InvalidOperationException.
            baseWriter.WriteAttributeString(localName, value);
            return this;
        }

        /// <summary>
        /// Writes the inline text.
        /// </summary>
        /// <param name="text">The text.</param>
        /// <returns></returns>
        public DriverXmlWriter WriteString(string text)
        {
            baseWriter.WriteString(text);
            return this;
        }

        /// <summary>
        /// Writes raw text without encoding.
        /// </summary>
        /// <param name="data">The text to write.</param>
        /// <returns>No whitespace writer.</returns>
        public DriverXmlWriter WriteRaw(string data)
        {
            // The text is not escaped, so the caller must pass well-formed markup.
            baseWriter.WriteRaw(data);
            return this;
        }

        /// <summary>
        /// Releases unmanaged and - optionally - managed resources.
        /// </summary>
        /// <param name="disposing"><c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.</param>
        protected virtual void Dispose(bool disposing)
        {
            // Repeated calls do nothing after the first.
            if (!this.disposed)
            {
                if (disposing)
                {
                    //Release resources.
                    this.baseWriter.Dispose();
                }

                //Note disposing has been done.
                disposed = true;
            }
        }

        /// <summary>
        /// Releases all resources used by the <see cref="T:System.Xml.XmlWriter" />.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
