namespace Bean.Class.Model
{
    /// <summary>用户</summary>
    public class utUsers
    {
        public int ID { get; set; }
        public string answer { get; set; }
        public string books { get; set; }
        public int gID { get; set; }
        public string passWord { get; set; }
        public string question { get; set; }
        public int status { get; set; }
        public string uName { get; set; }
    }
}
