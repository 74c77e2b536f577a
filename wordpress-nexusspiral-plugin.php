<?php
/*
Plugin Name: WPNexusSpiral
Description: Lays the items of a list with class nexusspiral out on a spiral.
Version: 1.0
*/

add_action('wp_enqueue_scripts', function () {
    wp_enqueue_script('ss', plugins_url('Scripts/ss.js', __FILE__));
    wp_enqueue_script('wpnexusspiral', plugins_url('Scripts/WPNexusSpiral.js', __FILE__), array('jquery', 'ss'));
    wp_add_inline_script('wpnexusspiral', 'jQuery(function () { WPNexusSpiral.WPNexusSpiral.Init({}); });');
});
