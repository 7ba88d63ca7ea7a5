/*
 * Plain data shapes. FolderContent describes one entry in a folder listing: its paths, last change
 * time, an integer Authorized value and a lock flag. PropertyValue extends PropertyDefinition with
 * an untyped Value. The definition has grid visibility and an organization id where
 * DocumentPropertyDefinition has length, width and editability.
 */
using System;
using System.Runtime.InteropServices;

namespace ValnoRo.Models
{
    public class FolderContent
    {
        public string Id { get; set; }
        public string Type { get; set; }
        public string Name { get; set; }
        public string FullName { get; set; }
        public string FullPath { get; set; }
        public DateTime LastModified { get; set; }
        public int Authorized { get; set; }
        public bool Locked { get; set; }
    }
    public class PropertyDefinition
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public int Order { get; set; }
        public bool Show { get; set; }
        public bool ShowInGrid { get; set; }
        public Guid OrganizationID { get; set; }
        public string Type { get; set; }
        public string FormatString { get; set; }
    }
    public class PropertyValue : PropertyDefinition
    {
        public object Value { get; set; }
    }
}
