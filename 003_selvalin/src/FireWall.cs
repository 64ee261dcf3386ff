/*
 * Registers Windows Firewall inbound allow rules for two executables in the folder passed to the
 * constructor. It works through one COM policy object, HNetCfg.FwPolicy2, held in a static field.
 * A rule is added only when no rule with the same name and program path already exists, and the
 * outcome is read back from the policy afterwards.
 */
using NetFwTypeLib;
using System;
using System.Linq;

namespace selvalin
{
    public class FireWall
    {
        public FireWall(string Path)
        {
            AddInboudRule("easypanme2015world", Path + @"\easypanme2015w.exe");
            AddInboudRule("easypanme2015worldupdate", Path + @"\update.exe");
        }
        /// <summary>
        /// Created once, when the class is first used, and shared by every call; both the add and
        /// the existence check go through its Rules collection.
        /// </summary>
        static INetFwPolicy2 _firewallPolicy = (INetFwPolicy2)Activator.CreateInstance(
        Type.GetTypeFromProgID("HNetCfg.FwPolicy2"));
        public static bool AddInboudRule(string name, string programFullPath)
        {
            try
            {
                if (IsInboundRuleExist(name, programFullPath))
                {
                    return true;
                }

                var firewallRule = (INetFwRule)Activator.CreateInstance(Type.GetTypeFromProgID("HNetCfg.FWRule"));
                firewallRule.Name = name;
                firewallRule.ApplicationName = programFullPath;
                firewallRule.Protocol = (int)NET_FW_IP_PROTOCOL_.NET_FW_IP_PROTOCOL_ANY;
                firewallRule.Direction = NET_FW_RULE_DIRECTION_.NET_FW_RULE_DIR_IN;
                firewallRule.Enabled = true;
                firewallRule.Action = NET_FW_ACTION_.NET_FW_ACTION_ALLOW;
                _firewallPolicy.Rules.Add(firewallRule);
            }
            catch
            { }
            // Errors while building or adding the rule are dropped by the empty catch, so the
            // result comes from this fresh lookup: true means a matching rule is present now.
            return IsInboundRuleExist(name, programFullPath);
        }
        static private bool IsInboundRuleExist(string name, string programFullPath)
        {
            // A match needs both the name and the application path to be equal as exact,
            // case-sensitive strings.
            return _firewallPolicy.Rules.Cast<INetFwRule>().Any(rule => rule.Name == name &&
                                                                        rule.ApplicationName == programFullPath
                                                                        );
        }
    }
}
