/*
 * Plain data holders with no logic: a member record, club display settings, a cache pairing a
 * member list with club settings, and terminal settings.
 */
using System;
using System.Collections.Generic;

namespace TaldeBex.POS
{
    /// <summary>
    /// Start and Expiry are non-nullable, so unset values read as DateTime.MinValue rather than
    /// null.
    /// </summary>
    public class PosMember
    {
        public string? Id { get; set; }
        public string? ClubId { get; set; }
        public string? Barcode { get; set; }
        public string? CardNo { get; set; }
        public string? MembershipNo { get; set; }
        public string? FirstName { get; set; }
        public string? LastName { get; set; }
        public DateTime Start { get; set; }
        public DateTime Expiry { get; set; }
        public bool Overdue { get; set; }
    }

    public class ClubBranding
    {
        public string? Name { get; set; }
        public string? Logo { get; set; }
        public string? UrlName { get; set; }
        public string? Colour { get; set; }
        public string? ColourBg { get; set; }
        public bool EnableKeypad { get; set; }
    }

    /// <summary>
    /// Both properties start null, so a new cache has no member list, not an empty one.
    /// </summary>
    public class OfflineCache
    {
        public List<PosMember>? Members { get; set; }
        public ClubBranding? Club { get; set; }
    }

    /// <summary>
    /// Every setting, even port and door ids, is a nullable string; nothing here parses or
    /// validates it.
    /// </summary>
    public class TerminalUpdate
    {
        public string? Version { get; set; }
        public string? GatePort { get; set; }
        public string? GateCommand { get; set; }
        public string? TillCode { get; set; }
        public string? Printer { get; set; }
        public string? GateCode { get; set; }
        public string? Net2Url { get; set; }
        public string? Net2Username { get; set; }
        public string? Net2DoorId { get; set; }
        public string? TerminalId { get; set; }
    }
}
