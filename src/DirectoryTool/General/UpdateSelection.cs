/*
 * Action chosen for an update category: ignore, copy, erase or overrule, numbered from 0.
 */
using System.Windows.Forms;

namespace DirectoryTool.General
{
    public enum UpdateSelection
    {
        us_Ignore = 0,
        us_Copy,
        us_Erase,
        us_Overrule
    }
    
        
 }
