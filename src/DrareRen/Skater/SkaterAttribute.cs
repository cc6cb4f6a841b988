using System;
using System.Windows.Forms;

namespace DrareRen.Skater
{[AttributeUsage(AttributeTargets.Assembly | AttributeTargets.Class)]public class Skater_NET_Obfuscator_2112016120415 : Attribute{public string ly;}}
