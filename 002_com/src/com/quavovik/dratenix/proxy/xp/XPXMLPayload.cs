/*
 * Reads a request's XML body into memory once and serves it as raw bytes or as a parsed document.
 * readPayload rejects a declared length over the limit, reads the stream in chunks through
 * parsePayload and joins them with createPayload. getText and getDocument both trigger that read
 * on first use and reuse the stored array afterwards. Both log I/O and parse failures and rethrow
 * them as XPPayloadProcessingException.
 */
using System;
using System.Web;
using System.Web.Services;

using com.dalrilia.openfoundation.io;
using com.dalrilia.openfoundation.util;
using com.dalrilia.openfoundation.web;
using com.dalrilia.openfoundation.xml.dom;
using com.dalrilia.remote.portlet.xp;



namespace com.quavovik.dratenix.proxy.xp
{
    public class XPXMLPayload : IXPXMLPayload, IXPPayload
    {
        /// <summary>
        /// 5 * 1024 * 1024 = 5,242,880 bytes, compared with the declared content length before
        /// anything is read.
        /// </summary>
        private const int MAX_PAYLOAD_SIZE = 1024 * 1024 * 5;

        internal IXPRequest request;
        internal IXPLogger logger;
        internal byte[] payload;
        private XPPortletContext parentContext;
        private bool loggingIsEnabled = true;

        private const int CHUNK_SIZE = 4096;

        public XPXMLPayload(XPPortletContext parentContext, IXPRequest request)
        {
            this.parentContext = parentContext;
            this.request = request;
            logger = new XPLogger(typeof(XPXMLPayload), parentContext);

            // Null marks the body as not yet read. getText and getDocument call readPayload while
            // it stays null.
            payload = null;
        }

        private void readPayload()
        {
            int contentLength = request.GetContentLength();
            XPInputStream inputSt = request.GetInputStream();

            if (contentLength > MAX_PAYLOAD_SIZE)
            {
                XPPayloadProcessingException ex = new XPPayloadProcessingException("Payload Size greater than 5MB");

                logger.logException(ex, "readPayload");
                throw ex;
            }

            // A zero or negative length leaves payload null, so a later getText or getDocument
            // call tries the read again.
            if (contentLength > 0)
            {
                XPArrayList arr = parsePayload(inputSt, contentLength);

                if (arr.GetSize() > 0)
                {
                    payload = new byte[contentLength];
                    createPayload(arr);
                }
                else
                {
                    logger.logDebug("Unable to parse payload in readPayload");
                }
            }
            else
            {
                logger.logDebug("payload content length is 0");

            }
        }

        private XPArrayList parsePayload(XPInputStream inputSt, int contentLength)
        {
            int len = 0;
            int ptr = 0;
            // Counts only full chunks. For example, 10000 bytes gives 2, so two 4096-byte buffers
            // are used, then one of Math.Min(4096, 10000 - 8192) = 1808 bytes.
            int chunksCount = contentLength / CHUNK_SIZE;

            XPArrayList arr = new XPArrayList();
            byte[] chunk;

            while (ptr < contentLength)
            {
                if (chunksCount > 0)
                {
                    chunk = new byte[CHUNK_SIZE];
                    chunksCount--;
                }
                else
                {
                    chunk = new byte[Math.Min(CHUNK_SIZE, contentLength - ptr)];
                }

                len = inputSt.Read(chunk);
                // A read of zero or fewer bytes ends the loop early, keeping only the chunks read
                // so far.
                if (len <= 0)
                {
                    break;
                }
                // Short reads are trimmed so each stored chunk holds exactly the bytes read.
                // createPayload relies on this when it advances by chunk length.
                if (len < chunk.Length)
                {
                    byte[] part = new byte[len];
                    XPArray.Copy(chunk, 0, part, 0, len);
                    chunk = part;
                }
                ptr += len;
                arr.Add(chunk);
            }
            return arr;
        }

        private void createPayload(XPArrayList arr)
        {
            int ptr = 0;

            for (int i = 0; i < arr.GetSize(); i++)
            {
                byte[] imbChunk = (System.Byte[])arr.GetElement(i);
                XPArray.Copy(imbChunk, 0, payload, ptr, imbChunk.Length);
                ptr += imbChunk.Length;
            }
        }

        public virtual byte[] getText()
        {
            try
            {
                // The first successful read stores the body, and later calls return that same
                // array.
                if (payload == null)
                {
                    readPayload();
                }
            }
            catch (XPIOException ex)
            {
                // I/O failures are wrapped so callers see only XPPayloadProcessingException. One
                // thrown by readPayload, such as the size check, is logged again here and
                // rethrown.
                XPPayloadProcessingException newEx = new XPPayloadProcessingException(ex);

                logger.logException(newEx, "getText");
                throw newEx;
            }
            catch (XPPayloadProcessingException ppe)
            {
                logger.logException(ppe, "getText");
                throw ppe;
            }
            return payload;
        }

        public virtual IXPXMLPayload getAsXML()
        {
            return this;
        }

        public virtual XPNode getDocument()
        {
            XPNode node = null;

            try
            {
                if (payload == null)
                {
                    readPayload();
                }

                // Parses the stored bytes on every call. Only the raw payload is kept, not the
                // document.
                node = XPBuilder.LoadDocumentFromByteArray(payload);
            }
            catch( XPParseException pe)
            {
                XPPayloadProcessingException newEx = new XPPayloadProcessingException(pe);
		        logger.logException( newEx, "getDocument" );
		        throw newEx;
            } 
            catch (XPIOException ex)
            {
                XPPayloadProcessingException newEx  = new XPPayloadProcessingException(ex);

		        logger.logException(newEx, "getDocument");
		        throw newEx;
            }
            catch (XPPayloadProcessingException ppe)
            {
                logger.logException(ppe, "getDocument");
                throw ppe;
            }
            catch(XPException exc)
            {
                // Any other XPException from reading or parsing is also wrapped, so XP failures
                // leave this method as XPPayloadProcessingException.
                XPPayloadProcessingException newEx = new XPPayloadProcessingException(exc);
                logger.logException( newEx, "getDocument" );
                throw newEx;
            }
            return node;
        }
    }
}
