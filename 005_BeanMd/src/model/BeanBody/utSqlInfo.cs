using System;

namespace Bean.Class.Model.BeanBody
{
    /// <summary>备份记录</summary>
    public class utSqlInfo
    {
        public long ID { get; set; }
        public DateTime addtime { get; set; }
        public string dbname { get; set; }
        public string dir_name { get; set; }
        public string file_md5 { get; set; }
        public string file_name { get; set; }
        public string passport { get; set; }
        public int status { get; set; }
        public int uid { get; set; }
    }
}
