using System.ComponentModel.DataAnnotations;

namespace T
{
    /// <summary>
    /// 이 정보는 서버 방에서만 관리하며 클라이언트로 전송될 일은 없다.
    /// </summary>
    public sealed class ServerSecrets
    {
        /// <summary>
        /// Held only on the server and never sent to clients, as the class summary states.
        /// </summary>
        public ServerSecrets() {}        

        /// <summary>partition key</summary>
        [Key]
        public string UserId { get; set; }
        public string GoogleAccessToken { get; set; }

        /// <summary>
        /// Copies both fields from rhs, so rhs must not be null.
        /// </summary>
        public void Assign(ServerSecrets rhs)
        {
            UserId = rhs.UserId;
            GoogleAccessToken = rhs.GoogleAccessToken;
        }
    }
}
