/*
 * Holds one article row as built by ArticleFactory.Get.
 */
namespace ECMS.Core.Model
{
    public class Article
    {
        public int articleid;
        public string title;
        public string content;
        public int hits;
    }
}
