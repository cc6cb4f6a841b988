/*
 * Enforces a 30-day trial by keeping a first-use time under the current user's SOFTWARE registry
 * key. TrialValidate creates the key and its "first" value when missing, then compares elapsed
 * whole days with expireDays.
 */
using System;
using Microsoft.Win32;
public class TrialVerify
{
	private int expireDays = 30;
	public static string appdir= "poipoiop";
	public int RemainDays;
	private bool existKey(string dir)
	{ 
	  // Looks for an exact, case-sensitive subkey name directly under SOFTWARE.
	  RegistryKey regKEy1 = Registry.CurrentUser;
	  RegistryKey regKEy = regKEy1.OpenSubKey("SOFTWARE", true); 
	  string[] keyNames=regKEy.GetSubKeyNames();//获得注册表子项的名称数组
	  foreach (string keyName in keyNames)
	  {
	    //如果找到当前名称  
		  if (keyName == dir) 
		  return true;
	  }
	  return false;
	} 
	//查询子节点的值并判断是否存在
	private bool existRegistry(string name)
	{
	    RegistryKey regKEy1 = Registry.CurrentUser.OpenSubKey("SOFTWARE", true).OpenSubKey(appdir,true);
	    string[] keyNames=regKEy1.GetValueNames();	
	    foreach (string keyName in keyNames)
	    {
		    if (keyName == name) 
		    return true;
	    }
	    return false;
	}
	
	public bool TrialValidate()
	{		
		if(!existKey(appdir))
		{
		Registry.CurrentUser.OpenSubKey("SOFTWARE",true).CreateSubKey(appdir);//创建key	
		}
		if(!existRegistry("first"))
		{
		// SetValue stores a DateTime as its ToString text, so it is read back as a string and
		// parsed.
		Registry.CurrentUser.OpenSubKey("SOFTWARE",true).OpenSubKey(appdir,true).SetValue("first", DateTime.Now);//设置key 值
		}
		string str = (string)Registry.CurrentUser.OpenSubKey("SOFTWARE",true).OpenSubKey(appdir,true).GetValue("first");
        DateTime date = DateTime.Parse(str);
         TimeSpan time = DateTime.Now - date;
         // Example: first use 12 days ago gives time.Days 12 and RemainDays 18; from day 30 on,
         // false is returned and RemainDays is not set.
         if(@time.Days >=expireDays)
         {
			return false;
         }
         else
         {        
		 RemainDays= expireDays-time.Days;        
         return true;
         }
	}

}
