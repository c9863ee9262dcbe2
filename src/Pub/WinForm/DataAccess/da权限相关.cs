namespace Pub.WinForm.DataAccess
{
    /// <summary>
    /// 权限相关数据访问: 用户、角色及其配置
    /// </summary>
    public class da权限相关 : DataAccessBase
    {
    }
}
