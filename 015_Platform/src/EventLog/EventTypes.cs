/*
 * Lists event categories for log entries, such as 系统运行 and 数据转换 used above. Values count from 0 in
 * declaration order, so inserting a member renumbers later ones.
 */
namespace Platform.EventLog
{
    public enum EventTypes
    {
        用户登陆 = 0, 用户注销, 密码错误, 数据库连接, 数据库操作, 读取文件, 写入文件, 语句调试, 系统运行, 打开数据库, 关闭数据库, 获取DataSet, 数据转换, DataSetReadXML, DataSetWriteXML, 数据运算, Excel操作, Word操作, XML操作, 读写文件, 文件上传, 文件下载, Error, Exception, 错误, System, Information, DBOperation, Fail, EXCEPTION, error, Warning, Failure, XMLIOError, Warn, NetException, DataPlateBus, DataContext, SystemError, IntelligentException, File, Fatal, DbEroor, Database, DataException, Unkown, ERROR, Critical
    }
}
