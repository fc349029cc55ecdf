/*
 * Builds new instances of the site's pages, user controls and application class by calling each
 * type's parameterless constructor directly. Every creation method is private, static and
 * parameterless, and returns its instance typed as object, so all of them share one signature.
 * Each call yields a fresh object, and no state is kept between calls.
 */
namespace __ASP {
    /// <summary>
    /// Creates the compiled page, user control and application types directly, without reflection.
    /// </summary>
    internal class FastObjectFactory_l4ndashboard {
        
        /// <summary>
        /// The private empty constructor stops outside code from creating the class; every other
        /// member is static.
        /// </summary>
        private FastObjectFactory_l4ndashboard() {
        }
        
        /// <summary>
        /// Each Create_ method follows the same pattern: one new instance per call, returned as
        /// object, so a caller must cast to the concrete page type before it can use that type's
        /// members.
        /// </summary>
        private static object Create_ASP_pageversion_license_aspx() {
            return new ASP.pageversion_license_aspx();
        }
        
        private static object Create_ASP_pageversion_versionexpired_aspx() {
            return new ASP.pageversion_versionexpired_aspx();
        }
        
        private static object Create_ASP_pageversion_enterlicensekey_aspx() {
            return new ASP.pageversion_enterlicensekey_aspx();
        }
        
        private static object Create_ASP_pageversion_licenseexpired_aspx() {
            return new ASP.pageversion_licenseexpired_aspx();
        }
        
        /// <summary>
        /// The user control types are built the same way as pages, with no parent page or state
        /// passed in at creation.
        /// </summary>
        private static object Create_ASP_usercontrol_ucfooting_ascx() {
            return new ASP.usercontrol_ucfooting_ascx();
        }
        
        private static object Create_ASP_usercontrol_uclogrowdetailview_ascx() {
            return new ASP.usercontrol_uclogrowdetailview_ascx();
        }
        
        private static object Create_ASP_usercontrol_uchelp_ascx() {
            return new ASP.usercontrol_uchelp_ascx();
        }
        
        private static object Create_ASP_usercontrol_ucerrormessage_ascx() {
            return new ASP.usercontrol_ucerrormessage_ascx();
        }
        
        private static object Create_ASP_usercontrol_uclogrows_ascx() {
            return new ASP.usercontrol_uclogrows_ascx();
        }
        
        private static object Create_ASP_usercontrol_ucheading_ascx() {
            return new ASP.usercontrol_ucheading_ascx();
        }
        
        private static object Create_ASP_usercontrol_ucfilter_ascx() {
            return new ASP.usercontrol_ucfilter_ascx();
        }
        
        private static object Create_ASP_pagesettings_settings_aspx() {
            return new ASP.pagesettings_settings_aspx();
        }
        
        private static object Create_ASP_pagecleanup_cleanup_aspx() {
            return new ASP.pagecleanup_cleanup_aspx();
        }
        
        private static object Create_ASP_pagenewevents_newevents_aspx() {
            return new ASP.pagenewevents_newevents_aspx();
        }
        
        private static object Create_ASP_pagenewevents_ucrowcount_ascx() {
            return new ASP.pagenewevents_ucrowcount_ascx();
        }
        
        /// <summary>
        /// This one builds the application class rather than a page or user control, yet keeps the
        /// same signature as the others.
        /// </summary>
        private static object Create_ASP_global_asax() {
            return new ASP.global_asax();
        }
        
        private static object Create_ASP_errorhandler_aspx() {
            return new ASP.errorhandler_aspx();
        }
        
        private static object Create_ASP_default_aspx() {
            return new ASP.default_aspx();
        }
        
        private static object Create_ASP_developeronly_aspx() {
            return new ASP.developeronly_aspx();
        }
        
        private static object Create_ASP_pageshowmessage_showmessage_aspx() {
            return new ASP.pageshowmessage_showmessage_aspx();
        }
        
        private static object Create_ASP_pagehelp_help_aspx() {
            return new ASP.pagehelp_help_aspx();
        }
        
        private static object Create_ASP_pagedashboard_dashboard_aspx() {
            return new ASP.pagedashboard_dashboard_aspx();
        }
        
        private static object Create_ASP_pagedashboard_ucsummarytable_ascx() {
            return new ASP.pagedashboard_ucsummarytable_ascx();
        }
    }
}
