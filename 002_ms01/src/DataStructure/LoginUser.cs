namespace DataStructure
{
    /// <summary>
    /// 登录用户 (user_info)
    /// </summary>
    public class LoginUser
    {
        public string UserID { get; set; }

        /// <summary>
        /// The MD5 text from usepassword, not the password itself.
        /// </summary>
        public string PasswordMD5 { get; set; }

        // 权限
        public int Power { get; set; }

        public string Email { get; set; }
    }
}
