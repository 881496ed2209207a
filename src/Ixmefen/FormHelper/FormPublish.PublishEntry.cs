/*
 * Both methods delegate to ExecutePublish and return its result unchanged; Publish_Top passes
 * false with an empty id and zeros, while Publish passes true with the caller's values.
 */
using Ixmefen.Model;
namespace Ixmefen.FormHelper
{
    public partial class FormPublish
    {
        public static ReturnMsg Publish_Top(bool Cancel)
        {
            ReturnMsg r = ExecutePublish(false, "", 0, 0, Cancel);
            return r;
        }

        public static ReturnMsg Publish(string PublishId, int EntId, int ModuleTypeId, bool Cancel)
        {

            ReturnMsg r = ExecutePublish(true, PublishId, EntId, ModuleTypeId, Cancel);
            return r;
        }
    }
}
