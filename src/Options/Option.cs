using System.Collections;
using System.Security.Cryptography;
using System.Xml.Serialization;

using Microsoft.Win32;

namespace Dorlenia.Options
{
	/// <summary>
	/// 登入口令：主窗体口令框中输入的口令，发送邮件时使用
	/// </summary>
	internal class Password
	{
		public static string password = "";
	}

	/// <summary>
	/// 发送状态：停止发送，正在发送，发生错误，完成发送
	/// </summary>
	public enum MailStatus
	{
		Stop,
		Start,
		Error,
		Finished
	}

	/// <summary>
	/// 全局列表：发送帐户、联系人、已发送及已删除的邮件
	/// </summary>
	internal class Lists
	{
		public static ArrayList account = new ArrayList();
		public static ArrayList contact = new ArrayList();
		public static ArrayList finished = new ArrayList();
		public static ArrayList deleted = new ArrayList();
	}

	/// <summary>
	/// 邮件基本信息
	/// </summary>
	public class MailInfo
	{
		/// <summary>
		/// 收件人
		/// </summary>
		public string to;
		/// <summary>
		/// 文件集名
		/// </summary>
		public string folderName;
		/// <summary>
		/// 文件地址
		/// </summary>
		public string filePath;
		/// <summary>
		/// 文件说明
		/// </summary>
		public string fileDescription;

		/// <summary>
		/// 空构造函数
		/// </summary>
		public MailInfo()
		{
		}

		/// <summary>
		/// 依收件人、文件夹名称、文件地址及文件描述创建邮件信息
		/// </summary>
		public MailInfo(string to , string folderName , string filePath , string fileDescription)
		{
			this.to = to;
			this.folderName = folderName;
			this.filePath = filePath;
			this.fileDescription = fileDescription;
		}
	}

	/// <summary>
	/// 版本信息
	/// </summary>
	public class UpdateInfo
	{
		/// <summary>
		/// 最新版本
		/// </summary>
		public string latestVersion;
		/// <summary>
		/// 版本描述
		/// </summary>
		public string description;
		/// <summary>
		/// 下载地址
		/// </summary>
		public string downloadAddress;
	}

	/// <summary>
	/// 邮件信息
	/// </summary>
	public class MailItemInfo : MailInfo
	{
		/// <summary>
		/// 是否已经发送
		/// </summary>
		public MailStatus mailStatus;

		/// <summary>
		/// 空构造函数
		/// </summary>
		public MailItemInfo() : base()
		{
		}

		/// <summary>
		/// 依收件人、文件夹名称、文件地址、文件描述及发送情况创建邮件信息
		/// </summary>
		public MailItemInfo(string to , string folderName , string filePath , string fileDescription , MailStatus mailStatus) : base(to , folderName, filePath , fileDescription)
		{
			// The recipient, folder, file path and description are stored by the MailInfo base
			// constructor.
			this.mailStatus = mailStatus;
		}
	}

	/// <summary>
	/// 联系人信息
	/// </summary>
	public class ContactInfo
	{
		/// <summary>
		/// 姓名
		/// </summary>
		public string name;
		/// <summary>
		/// 联系人电子邮件列表
		/// </summary>
		public ArrayList emails = new ArrayList();
	}

	/// <summary>
	/// 发送帐户信息
	/// </summary>
	public class AccountInfo
	{
		/// <summary>
		/// 名称
		/// </summary>
		public string name = "";
		/// <summary>
		/// 发送者电子邮件地址
		/// </summary>
		public string email = "";
		/// <summary>
		/// 发送服务器地址
		/// </summary>
		public string smtp = "";
		/// <summary>
		/// 发送服务器端口号
		/// </summary>
		public int port = 25;

		/// <summary>
		/// 空构造函数
		/// </summary>
		public AccountInfo()
		{
		}

		/// <summary>
		/// 依帐户名称、电子邮件地址、发送服务器地址及端口创建对象
		/// </summary>
		public AccountInfo(string name , string email , string smtp , int port)
		{
			// No checks are made here; the account panel validates these values before they are
			// used.
			this.name = name;
			this.email = email;
			this.smtp = smtp;
			this.port = port;
		}
	}
}
