/*
 * An ASPxMenu that raises DynamicItemClick on a POST whose __EVENTTARGET equals "global::Menu::"
 * followed by the parent's UniqueID. It builds a MenuItem from __EVENTARGUMENT and passes that
 * item to handlers. A per-request Context.Items flag keyed by the parent's UniqueID lets only the
 * first such menu under one parent check the form, so the event is raised once per request.
 */
using DevExpress.Web.ASPxMenu;

namespace WellaNor.Web.Controls {
    public class DynamicMenu : ASPxMenu {
        const string _dynamicTargetValueFormat = "global::Menu::{0}";
        const string _dynamicTargetKey = "__EVENTTARGET";
        const string _menuNameKey = "__EVENTARGUMENT";
        const string _httpContextHookKeyFormat = "WellaNor.Web.Controls.DynamicMenu.{0}";

        bool _beginMenuGroup;

        /// <summary>
        /// Acts as a one-shot flag: after being set to true, the first read returns true and clears
        /// it, and later reads return false.
        /// </summary>
        protected virtual bool BeginMenuGroup {
            get {
                if (!_beginMenuGroup)
                    return false;

                _beginMenuGroup = false;
                return true;
            }
            set { _beginMenuGroup = value; }
        }

        public event MenuItemEventHandler DynamicItemClick;

        protected override void OnInit(System.EventArgs e) {
            base.OnInit(e);
            AllowSelectItem = false;

            EnableViewState = false;
        }

        protected override void OnLoad(System.EventArgs e) {
            base.OnLoad(e);

            string uniqueId = Parent.UniqueID;
            string hookKey = string.Format(_httpContextHookKeyFormat, uniqueId);

            // Only the first menu loaded under a given parent in this request sets the flag and
            // checks the form; later ones skip.
            if (!Context.Items.Contains(hookKey)) {
                Context.Items[hookKey] = true;

                if (Request.HttpMethod == "POST" && Request.Form[_dynamicTargetKey] == string.Format(_dynamicTargetValueFormat, uniqueId)) {
                    OnDynamicItemClick(
                        new MenuItemEventArgs(
                            new MenuItem(null, Request.Form[_menuNameKey])));
                }
            }
        }

        protected virtual void OnDynamicItemClick(MenuItemEventArgs args) {
            if (DynamicItemClick != null)
                DynamicItemClick(this, args);
        }
    }
}
