/*
 * Holds one video row as built by VideoFactory.Get.
 */
namespace ECMS.Core.Model
{
    public class Video
    {
        public int videoid;
        public string videoname;
        public string videos;
        public int hits;
    }
}
