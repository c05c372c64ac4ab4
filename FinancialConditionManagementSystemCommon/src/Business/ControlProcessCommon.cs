/*
 * Declares a control-process class that extends the Milestone base class without adding members
 * beyond a parameterless constructor.
 */
using System.Windows.Forms;
using System.IO.Compression;
using System.Data.SqlTypes;
using FinancialConditionManagementSystemCommon.Const;
namespace FinancialConditionManagementSystemCommon.Business
{
    public class ControlProcessCommon : Milestone.Business.ControlProcessCommonBase
    {
        /// <summary>
        /// The empty body leaves construction to the base class's parameterless constructor, which
        /// C# calls implicitly.
        /// </summary>
        public ControlProcessCommon()
        {
        }
    }
}
