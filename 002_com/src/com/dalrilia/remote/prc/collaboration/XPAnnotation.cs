/*
 * Holds one annotation's content, author, creation date and parent ID as a mutable value object
 * with plain getters and setters. fromProcedural converts the transport-layer client annotation
 * into this type. That type has the same simple name, so it is written with its full namespace. A
 * null input yields null rather than an empty annotation.
 */
using com.dalrilia.openfoundation.util;
using com.dalrilia.remote.prc.collaboration.transport.client;
namespace com.dalrilia.remote.prc.collaboration{
    public class XPAnnotation : IXPAnnotation { 
        private string content;
        /// <summary>
        /// Stays 0 until setParentID or assignFromProcedural assigns it.
        /// </summary>
        private int parentID;
        private XPDateTime createdDate;
        private string author;
        public XPAnnotation(){
        }
        public virtual string getContent() {
            return this.content;
        }
        public virtual void setContent(string content) {
            this.content=content;
        }
        public virtual int getParentID() {
            return parentID;
        }
        public virtual void setParentID(int parentID) {
            this.parentID=parentID;
        }
        public virtual XPDateTime getCreatedDate() {
            return createdDate;
        }
        public virtual void setCreatedDate(XPDateTime createdDate) {
            this.createdDate=createdDate;
        }
        public virtual string getAuthor() {
            return author;
        }
        public virtual void setAuthor(string author) {
            this.author=author;
        }
        public static XPAnnotation fromProcedural(com.dalrilia.remote.prc.collaboration.transport.client.XPAnnotation proceduralAnnotation) {
            if(proceduralAnnotation==null)
                return null;
            else{
                XPAnnotation annotation=new XPAnnotation();
                assignFromProcedural(annotation,proceduralAnnotation);
                return annotation;}
        }
        /// <summary>
        /// Writes the private fields directly instead of going through the setters, and casts the
        /// transport object's created value to XPDateTime.
        /// </summary>
        static void assignFromProcedural(XPAnnotation annotation,com.dalrilia.remote.prc.collaboration.transport.client.XPAnnotation proceduralAnnotation) {
            annotation.author=proceduralAnnotation.getAuthor();
            annotation.content=proceduralAnnotation.getContent();
            annotation.createdDate=(XPDateTime)proceduralAnnotation.getCreated();
            annotation.parentID=proceduralAnnotation.getParentID();
        }
    }
}
