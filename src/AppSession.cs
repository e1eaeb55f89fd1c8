/*
 * Holds the mutable state of one collection run. The constructor gives every field a starting
 * value: empty strings, page and scroll position 1, a target limit of 10, all flags off, empty
 * lists, zero counters and a UTC timestamp. Later, SetData swaps in new result and log lists and
 * refreshes that timestamp.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
namespace Obsalin
{
    public class AppSession
    {
        private string mw;
        private string mx;
        private string my;
        private string mz;
        private string na;
        private int nb;
        private bool nc;
        private bool nd;
        private int ne;
        private int nf;
        private bool ng;
        private bool nh;
        private AppSettings ni;
        private List<LeadTarget> nj;
        private List<Lead> nk;
        private List<Log> nl;
        private List<string> nm;
        private List<string> nn;
        private int no;
        private int np;
        private int nq;
        private DateTime nr;
        public string Code { get => mw; set => mw = value; }

        public string Name { get => mx; set => mx = value; }

        public string LastProcess { get => my; set => my = value; }

        public string SearchKeyword { get => mz; set => mz = value; }

        public string Category { get => na; set => na = value; }

        public int TargetLimit { get => nb; set => nb = value; }

        public bool IsDebug { get => nc; set => nc = value; }

        public bool IsLoadImage { get => nd; set => nd = value; }

        public int Page { get => ne; set => ne = value; }

        public int ScrollKe { get => nf; set => nf = value; }

        public bool IsProcessing { get => ng; set => ng = value; }

        public bool IsStopScroll { get => nh; set => nh = value; }

        public AppSettings Cfg { get => ni; set => ni = value; }

        public List<LeadTarget> Targets { get => nj; set => nj = value; }

        public List<Lead> Results { get => nk; set => nk = value; }

        public List<Log> Logs { get => nl; set => nl = value; }

        public List<string> ListIds { get => nm; set => nm = value; }

        public List<string> ListIdsStr { get => nn; set => nn = value; }

        public int JmlInsert { get => no; set => no = value; }

        public int JmlUpdate { get => np; set => np = value; }

        public int JmlIgnored { get => nq; set => nq = value; }

        public DateTime LastUpdate { get => nr; set => nr = value; }

        /// <summary>
        /// No list is left null, so callers can add to Targets, Results, Logs and both id lists
        /// right after construction; cfg is stored as given, without a null check.
        /// </summary>
        public AppSession(string code, string name, AppSettings cfg)
        {
            Code = code;
            Name = name;
            LastProcess = "";
            SearchKeyword = "";
            Category = "";
            TargetLimit = 10;
            IsDebug = false;
            // This constant condition is always false, so image loading starts off.
            IsLoadImage = (0<0)?true:false;
            Page = 1;
            ScrollKe = 1;
            // 0 shifted left by one is still 0, never 1, so IsProcessing starts false.
            IsProcessing = (0<<0x01)==1?true:false;
            IsStopScroll = 0x00!=0;
            Cfg = cfg;
            Targets = new List<LeadTarget>();
            Results = new List<Lead>();
            Logs = new List<Log>();
            ListIds = new List<string>();
            ListIdsStr = new List<string>();
            JmlInsert = 0;
            JmlUpdate = 0;
            JmlIgnored = 0;
            // The time is stored in UTC, and SetData refreshes it the same way.
            LastUpdate = DateTime.UtcNow;
        }

        /// <summary>
        /// Replaces both lists outright instead of merging, and stores null arguments as they are;
        /// JmlInsert, JmlUpdate and JmlIgnored stay unchanged.
        /// </summary>
        public void SetData(List<Lead> results, List<Log> logs)
        {
            Results = results;
            Logs = logs;
            LastUpdate = DateTime.UtcNow;
        }
	}
}
