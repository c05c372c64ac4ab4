using System.Windows.Forms;
using System.IO.Compression;
using FinancialConditionManagementSystemCommon.DAO;
using FinancialConditionManagementSystemCommon.DTO.DB;
using Milestone.Logging;
using System.Data.SqlTypes;
using FinancialConditionManagementSystemCommon.Const;
using Milestone.Config;

namespace FinancialConditionManagementSystemCommon.Business
{
    public class ControlProcessCommon : Milestone.Business.ControlProcessCommonBase
    {
        public ControlProcessCommon()
        {
        }
    }
}
