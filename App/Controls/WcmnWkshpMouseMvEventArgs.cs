/*
 * Declares a handler signature for events that carry mouse hook data.
 */
namespace App.Controls {

  internal delegate void ArgsEventHandler(
    object sender,
    MouseHookData args);
}
