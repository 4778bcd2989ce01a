namespace DirectoryTool.NetworkUtil
{
}
