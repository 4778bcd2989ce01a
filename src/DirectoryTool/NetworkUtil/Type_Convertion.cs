/*
 * Base for classes that turn a numeric code into display text.
 */
namespace DirectoryTool.NetworkUtil
{
    public abstract class Type_Convertion
    {
        public abstract string ToStr(int Code);
    }
}
