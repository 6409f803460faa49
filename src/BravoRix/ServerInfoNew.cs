using System;
using System.Collections.Generic;

namespace BravoRix
{
    /// <summary>
    /// A server of the list that the server-list URL answers, listed under its area and shown by
    /// its name.
    /// </summary>
    public class ServerInfoNew : ServerInfo
    {
        public ServerInfoNew(Dictionary<string, Object> jsonData) : base(jsonData)
        {
        }

        public string ShowName
        {
            get { return ServerName; }
        }
    }
}
