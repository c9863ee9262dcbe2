namespace Pub.WinForm
{
    /// <summary>
    /// 登录用户信息
    /// </summary>
    public class UserInfo
    {
        /// <summary>
        /// 登录名
        /// </summary>
        public string 登录名 { get; set; } = "";
        /// <summary>
        /// 用户姓名
        /// </summary>
        public string 名称 { get; set; } = "";
        /// <summary>
        /// 密码(按存储的原文)
        /// </summary>
        public string 密码 { get; set; } = "";
        /// <summary>
        /// 管理部门名称
        /// </summary>
        public string 管理部门名称 { get; set; } = "";
        /// <summary>
        /// 业务科室(编码)
        /// </summary>
        public string 业务科室 { get; set; } = "";
        /// <summary>
        /// 业务科室名称
        /// </summary>
        public string 业务科室名称 { get; set; } = "";
        /// <summary>
        /// 所属角色的编码
        /// </summary>
        public string[] 角色编码列表 { get; set; } = new string[0];
        /// <summary>
        /// 所属角色的名称
        /// </summary>
        public string[] 角色列表 { get; set; } = new string[0];
        /// <summary>
        /// 是否属于管理员角色
        /// </summary>
        public bool 是管理员角色 { get; set; }
    }
}
