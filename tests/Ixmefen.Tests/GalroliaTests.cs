using Xunit;

namespace Ixmefen.Tests
{
    /// <summary>The 006 pages and document services over HTTP, on the rows of db/data.sql (ids 9200-9299).</summary>
    public class GalroliaTests
    {
        /// <summary>J006-07: the editor stores a document body and gets the same bytes back, through both services (neither asks for a login).</summary>
        [Fact]
        public void Document_services_store_a_document_and_give_it_back()
        {
            Web web = new Web();
            web.Post("/Services/upfile.asmx/up", "{\"dtData\":[72,105,0,255],\"filename\":\"a.doc\",\"flid\":\"h006-9200\",\"user\":\"admin\"}");
            Assert.Equal("{\"d\":[72,105,0,255]}", web.Post("/Services/upfile.asmx/down", "{\"filename\":\"a.doc\",\"flid\":\"h006-9200\",\"user\":\"admin\"}"));

            web.Post("/Services/RemoteEditFuJian.asmx/UploadAttachment", "{\"dtData\":[1,2,250],\"type\":\"正文\",\"keyid\":\"9201\",\"filename\":\"b.doc\","
                + "\"DBTableName\":\"wordDocument\",\"keyfield\":\"Id\",\"upfieldname\":\"正文\",\"ContentType\":\"application/msword\"}");
            Assert.Equal("{\"d\":[1,2,250]}", web.Post("/Services/RemoteEditFuJian.asmx/DownloadContent",
                "{\"type\":\"正文\",\"keyid\":\"9201\",\"user\":\"admin\",\"DBTableName\":\"wordDocument\",\"keyfield\":\"Id\",\"upfieldname\":\"正文\"}"));
        }
    }
}
