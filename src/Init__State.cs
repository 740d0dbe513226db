/*
 * Gives every state field in the _State tree a place in one fixed sequence, walking from init
 * through the network client screens with a single running counter. Each field goes to Order
 * together with that counter by reference, so the order of the calls alone decides what a field
 * receives. Set calls, placed right after chosen Order calls, pass the counter's current value
 * along with a start or end field, so each start and end pair is tied to a contiguous run of
 * states for the gameplay, menu and network groups. Adding, removing or moving any Order call
 * shifts every later position and the bracket values with them.
 */
using UnityEngine;

/// <summary>
/// Only Init is declared here; Order and Set come from the MyBehaviour base and are shared by every
/// call below.
/// </summary>
public class Init__State : MyBehaviour
{
    /// <summary>
    /// Init can be called more than once: the counter is a local that restarts at -1 on each call,
    /// so the same walk runs again from the same starting value.
    /// </summary>
    public void Init()
    {
        // The counter starts one below zero. If Order advances it by one before handing it to a
        // field, init gets 0, loading_Animation 1, updated 2, new_Version 3 and gameplay.active 4.
        // The traces further down use this rule.
        int index = -1;
        // Passing both arguments by ref lets Order write the field and also change the caller's
        // counter. Without ref on index, every call would see -1.
        Order(ref index, ref _State.init);
        Order(ref index, ref _State.loading_Animation);
        // The two _update states sit between the loading states and the gameplay group, so they
        // fall before gameplay.start and outside its bracket.
        Order(ref index, ref _State._update.updated);
        Order(ref index, ref _State._update.new_Version);
        // gameplay.active is the first state of the gameplay run. Its Order call must stay
        // directly before the Set below, or the start bracket will point at a different state.
        Order(ref index, ref _State.gameplay.active);
        // Set gets the counter as left by the line above, so gameplay.start equals
        // gameplay.active's value (4 in the trace). Index goes by value here, so this call does
        // not move the counter.
        Set(ref _State.gameplay.start, index);
        // Sixteen Order calls, from tile_Edit through connect_Four, lie between the start and end
        // brackets. A state added here widens the gameplay range. A state added after connect_Four
        // falls outside it.
        Order(ref index, ref _State.gameplay.tile_Edit);
        Order(ref index, ref _State.gameplay.toggle);
        Order(ref index, ref _State.gameplay.playback_Fade);
        Order(ref index, ref _State.gameplay.playback);
        Order(ref index, ref _State.gameplay.hide);
        Order(ref index, ref _State.gameplay.take_Photo);
        Order(ref index, ref _State.gameplay.free_Candys_Confirm);
        Order(ref index, ref _State.gameplay.tutorial_Skip_Confirm);
        Order(ref index, ref _State.gameplay.clock);
        Order(ref index, ref _State.gameplay.calendar);
        Order(ref index, ref _State.gameplay.compass);
        Order(ref index, ref _State.gameplay.calculator);
        Order(ref index, ref _State.gameplay.eye_Test_Paper);
        Order(ref index, ref _State.gameplay.crocodile_Dentist);
        Order(ref index, ref _State.gameplay.penguin_Trap);
        Order(ref index, ref _State.gameplay.connect_Four);
        // With sixteen steps after the start value of 4, gameplay.end receives 20, the value of
        // connect_Four. The range is inclusive at both ends: active and connect_Four carry the
        // bracket values themselves.
        Set(ref _State.gameplay.end, index);
        // menu.tile follows the gameplay group directly and opens the next bracket. In the trace
        // it gets 21, one past gameplay.end.
        Order(ref index, ref _State.menu.tile);
        // menu.gameplay_Start takes menu.tile's value (21). This bracket sits inside the menu
        // states and covers the tile, dressing and photo screens up to photo_WeChat.
        Set(ref _State.menu.gameplay_Start, index);
        // The _tile and _dressing substates each follow their parent entry. They get consecutive
        // values inside the menu.gameplay_Start and menu.gameplay_End range.
        Order(ref index, ref _State.menu._tile.buy);
        Order(ref index, ref _State.menu._tile.candy_Not_Enough);
        Order(ref index, ref _State.menu._tile.keyboard);
        Order(ref index, ref _State.menu.dressing);
        Order(ref index, ref _State.menu._dressing.buy);
        Order(ref index, ref _State.menu._dressing.candy_Not_Enough);
        Order(ref index, ref _State.menu.photo);
        Order(ref index, ref _State.menu.photo_WeChat);
        // Eight Order calls follow menu.tile, so in the trace menu.gameplay_End gets 29, the value
        // of photo_WeChat.
        Set(ref _State.menu.gameplay_End, index);
        // menu.main comes right after the inner bracket closes. It gets 30 and is the first state
        // of the menu_Start run.
        Order(ref index, ref _State.menu.main);
        // menu.menu_Start equals menu.main's value. The states from menu.tile to photo_WeChat lie
        // before it, so they fall outside the menu_Start to menu_End range.
        Set(ref _State.menu.menu_Start, index);
        // Sixty-two Order calls run from here to menu.texture. Each menu substate, down to the
        // unlock and setting screens, takes the next value in turn.
        Order(ref index, ref _State.menu.world);
        Order(ref index, ref _State.menu._world._new.main);
        Order(ref index, ref _State.menu._world._new.confirm);
        Order(ref index, ref _State.menu._world._new.terrain);
        Order(ref index, ref _State.menu._world._new.geology);
        Order(ref index, ref _State.menu._world._new.size);
        Order(ref index, ref _State.menu._world.save);
        Order(ref index, ref _State.menu._world.save_Confirm);
        Order(ref index, ref _State.menu._world.save_Progress);
        Order(ref index, ref _State.menu._world.load);
        Order(ref index, ref _State.menu._world.load_Confirm);
        Order(ref index, ref _State.menu._world.load_Progress);
        Order(ref index, ref _State.menu._world.delete);
        Order(ref index, ref _State.menu._world.delete_Confirm);
        Order(ref index, ref _State.menu._world.delete_Progress);
        Order(ref index, ref _State.menu._world.snapshot_Progress);
        // The world slot states are listed after the save, load, delete and snapshot states, so
        // their values come after those even though all belong to _world.
        Order(ref index, ref _State.menu._world.slot.buy);
        Order(ref index, ref _State.menu._world.slot.candy_Not_Enough);
        Order(ref index, ref _State.menu.shop);
        Order(ref index, ref _State.menu.get_Candys);
        Order(ref index, ref _State.menu.free_Candys_Confirm);
        Order(ref index, ref _State.menu.iap_Closed_Message);
        // The tile and dressing unlock groups are laid out the same way: a menu entry, three _all
        // states, a type entry, then three _type states. Each group takes eight consecutive
        // values.
        Order(ref index, ref _State.menu.unlock.tile.menu);
        Order(ref index, ref _State.menu.unlock.tile._all.confirm);
        Order(ref index, ref _State.menu.unlock.tile._all.progress);
        Order(ref index, ref _State.menu.unlock.tile._all.candy_Not_Enough);
        Order(ref index, ref _State.menu.unlock.tile.type);
        Order(ref index, ref _State.menu.unlock.tile._type.confirm);
        Order(ref index, ref _State.menu.unlock.tile._type.progress);
        Order(ref index, ref _State.menu.unlock.tile._type.candy_Not_Enough);
        Order(ref index, ref _State.menu.unlock.dressing.menu);
        Order(ref index, ref _State.menu.unlock.dressing._all.confirm);
        Order(ref index, ref _State.menu.unlock.dressing._all.progress);
        Order(ref index, ref _State.menu.unlock.dressing._all.candy_Not_Enough);
        Order(ref index, ref _State.menu.unlock.dressing.type);
        Order(ref index, ref _State.menu.unlock.dressing._type.confirm);
        Order(ref index, ref _State.menu.unlock.dressing._type.progress);
        Order(ref index, ref _State.menu.unlock.dressing._type.candy_Not_Enough);
        Order(ref index, ref _State.menu.profile);
        Order(ref index, ref _State.menu.profile_Keyboard);
        Order(ref index, ref _State.menu.task);
        // The setting entry comes before its nine _setting substates, so the parent's value is one
        // below the first substate's.
        Order(ref index, ref _State.menu.setting);
        Order(ref index, ref _State.menu._setting.sound);
        Order(ref index, ref _State.menu._setting.ui);
        Order(ref index, ref _State.menu._setting.graphic);
        Order(ref index, ref _State.menu._setting.multiplayer);
        Order(ref index, ref _State.menu._setting.player);
        Order(ref index, ref _State.menu._setting.language);
        Order(ref index, ref _State.menu._setting.update);
        Order(ref index, ref _State.menu._setting.advertise);
        Order(ref index, ref _State.menu._setting.protect);
        Order(ref index, ref _State.menu.rate_It_Confirm);
        Order(ref index, ref _State.menu.download);
        Order(ref index, ref _State.menu.message);
        Order(ref index, ref _State.menu.contact);
        Order(ref index, ref _State.menu.about);
        Order(ref index, ref _State.menu.homepage_Confirm);
        // The _tutorial and _quit pairs each list confirm before fade, so fade is always one step
        // after confirm.
        Order(ref index, ref _State.menu._tutorial.confirm);
        Order(ref index, ref _State.menu._tutorial.fade);
        Order(ref index, ref _State.menu._quit.confirm);
        Order(ref index, ref _State.menu._quit.fade);
        // menu.texture is the last Order call in the menu run (92 in the trace). Set on the next
        // line relies on it staying last.
        Order(ref index, ref _State.menu.texture);
        // menu.menu_End takes the value of menu.texture, closing the range that opened at
        // menu.main.
        Set(ref _State.menu.menu_End, index);
        // network.single.menu begins the network group. It must come before network.start so that
        // start takes its value (93 in the trace).
        Order(ref index, ref _State.network.single.menu);
        // network.start is paired with network.end at the bottom. Between them run 145 more Order
        // calls, covering the single-player network, account and multiplayer states.
        Set(ref _State.network.start, index);
        // The nested paths under _multiplayer.world are ordered parent first: main, then each
        // create process, room_Name, type, region and setting, then join. Deeper members follow
        // their entry without gaps.
        Order(ref index, ref _State.network.single.multiplayer);
        Order(ref index, ref _State.network.single._multiplayer.world.main);
        Order(ref index, ref _State.network.single._multiplayer.world.create.process.main);
        Order(ref index, ref _State.network.single._multiplayer.world.create.process.quick_Create.creating);
        Order(ref index, ref _State.network.single._multiplayer.world.create.process.quick_Create.create_Fail);
        Order(ref index, ref _State.network.single._multiplayer.world.create.room_Name.main);
        Order(ref index, ref _State.network.single._multiplayer.world.create.room_Name.keyboard);
        Order(ref index, ref _State.network.single._multiplayer.world.create.type.main);
        Order(ref index, ref _State.network.single._multiplayer.world.create.type.keyboard);
        Order(ref index, ref _State.network.single._multiplayer.world.create.region);
        Order(ref index, ref _State.network.single._multiplayer.world.create.setting.main);
        Order(ref index, ref _State.network.single._multiplayer.world.create.setting.confirm);
        Order(ref index, ref _State.network.single._multiplayer.world.create.setting.creating);
        Order(ref index, ref _State.network.single._multiplayer.world.create.setting.create_Fail);
        Order(ref index, ref _State.network.single._multiplayer.world.join.process);
        Order(ref index, ref _State.network.single._multiplayer.world.join.region);
        Order(ref index, ref _State.network.single._multiplayer.world.join.select_Room);
        Order(ref index, ref _State.network.single._multiplayer.world.join.search_Keyboard);
        Order(ref index, ref _State.network.single._multiplayer.world.join.password_Keyboard);
        Order(ref index, ref _State.network.single._multiplayer.world.join.password_Wrong);
        Order(ref index, ref _State.network.single._multiplayer.world.join.invite);
        Order(ref index, ref _State.network.single._multiplayer.world.join.join_Fail);
        Order(ref index, ref _State.network.single._multiplayer.world.join.invite_Rejected);
        Order(ref index, ref _State.network.single._multiplayer.world.join.data_Transfer);
        // The beside states start only after every world.join state, so all world values sit below
        // all beside values.
        Order(ref index, ref _State.network.single._multiplayer.beside.main);
        Order(ref index, ref _State.network.single._multiplayer.beside.create.process);
        Order(ref index, ref _State.network.single._multiplayer.beside.create.setting.main);
        Order(ref index, ref _State.network.single._multiplayer.beside.create.setting.confirm);
        Order(ref index, ref _State.network.single._multiplayer.beside.join.confirm);
        Order(ref index, ref _State.network.single._multiplayer.beside.join.search_Server);
        Order(ref index, ref _State.network.single._multiplayer.beside.join.no_Server);
        Order(ref index, ref _State.network.single._multiplayer.beside.join.select_Server);
        Order(ref index, ref _State.network.single._multiplayer.beside.join.invite);
        Order(ref index, ref _State.network.single._multiplayer.beside.join.invite_Rejected);
        Order(ref index, ref _State.network.single._multiplayer.beside.join.data_Transfer);
        // world_Cloud lists share before download. Within each, the steps follow the order of
        // these calls, not the order of the fields in their declarations.
        Order(ref index, ref _State.network.single.world_Cloud.main);
        Order(ref index, ref _State.network.single.world_Cloud.share.select);
        Order(ref index, ref _State.network.single.world_Cloud.share.detail);
        Order(ref index, ref _State.network.single.world_Cloud.share.detail_Keyboard);
        Order(ref index, ref _State.network.single.world_Cloud.share.upload.prepare);
        Order(ref index, ref _State.network.single.world_Cloud.share.upload.tile);
        Order(ref index, ref _State.network.single.world_Cloud.share.upload.title);
        Order(ref index, ref _State.network.single.world_Cloud.share.upload.timeout);
        Order(ref index, ref _State.network.single.world_Cloud.download.select);
        Order(ref index, ref _State.network.single.world_Cloud.download.select_Keyboard_Filter);
        Order(ref index, ref _State.network.single.world_Cloud.download.select_Keyboard_Keyword);
        Order(ref index, ref _State.network.single.world_Cloud.download.detail);
        Order(ref index, ref _State.network.single.world_Cloud.download.data);
        Order(ref index, ref _State.network.single.world_Cloud.download.data_Confirm);
        Order(ref index, ref _State.network.single.world_Cloud.download.downloading);
        Order(ref index, ref _State.network.single.world_Cloud.download.timeout);
        Order(ref index, ref _State.network.single.world_Cloud.download.data_Success);
        // Account states begin here, still inside the network bracket, so they take values between
        // network.start and network.end.
        Order(ref index, ref _State.network.account.offline);
        // The login, reset_Password and sign_Up groups each list entry before keyboard for their
        // inputs, with the connect and result states after.
        Order(ref index, ref _State.network.account.login.boku_Id.entry);
        Order(ref index, ref _State.network.account.login.boku_Id.keyboard);
        Order(ref index, ref _State.network.account.login.password.entry);
        Order(ref index, ref _State.network.account.login.password.keyboard);
        Order(ref index, ref _State.network.account.login._login.connect);
        Order(ref index, ref _State.network.account.login._login.fail);
        Order(ref index, ref _State.network.account.reset_Password.email.entry);
        Order(ref index, ref _State.network.account.reset_Password.email.keyboard);
        Order(ref index, ref _State.network.account.reset_Password.reset.confirm);
        Order(ref index, ref _State.network.account.reset_Password.reset.connect);
        Order(ref index, ref _State.network.account.reset_Password.reset.success);
        Order(ref index, ref _State.network.account.reset_Password.reset.fail);
        Order(ref index, ref _State.network.account.sign_Up.boku_Id.entry);
        Order(ref index, ref _State.network.account.sign_Up.boku_Id.keyboard);
        Order(ref index, ref _State.network.account.sign_Up.password.entry);
        Order(ref index, ref _State.network.account.sign_Up.password.keyboard);
        Order(ref index, ref _State.network.account.sign_Up._sign_Up.connect);
        Order(ref index, ref _State.network.account.sign_Up._sign_Up.success);
        Order(ref index, ref _State.network.account.sign_Up._sign_Up.same_Id);
        Order(ref index, ref _State.network.account.sign_Up._sign_Up.fail);
        // network.account.main comes after the login and sign-up flows rather than before them, so
        // its value is higher than all of theirs.
        Order(ref index, ref _State.network.account.main);
        Order(ref index, ref _State.network.account.message.list);
        Order(ref index, ref _State.network.account.message.chat.main);
        Order(ref index, ref _State.network.account.message.chat.keyboard);
        Order(ref index, ref _State.network.account.friend.list);
        Order(ref index, ref _State.network.account.friend.main);
        Order(ref index, ref _State.network.account.friend.detail);
        Order(ref index, ref _State.network.account.friend._detail.keyboard);
        Order(ref index, ref _State.network.account.friend.more);
        Order(ref index, ref _State.network.account.friend._more.keyboard);
        Order(ref index, ref _State.network.account.friend._more.confirm.reject_Message);
        Order(ref index, ref _State.network.account.friend._more.confirm.relieve_Reject);
        Order(ref index, ref _State.network.account.friend._more.confirm.remove_Friend);
        // Each friend_Verify state gets its own value in the order listed, with the verify
        // substates between list and decline_Confirm.
        Order(ref index, ref _State.network.account.friend_Verify.list);
        Order(ref index, ref _State.network.account.friend_Verify.verify.main);
        Order(ref index, ref _State.network.account.friend_Verify.verify.adding);
        Order(ref index, ref _State.network.account.friend_Verify.verify.fail);
        Order(ref index, ref _State.network.account.friend_Verify.decline_Confirm);
        Order(ref index, ref _State.network.account.friend_Verify.detail);
        Order(ref index, ref _State.network.account.friend_Verify.success);
        Order(ref index, ref _State.network.account.add_Friend.search.main);
        Order(ref index, ref _State.network.account.add_Friend.search.keyboard);
        Order(ref index, ref _State.network.account.add_Friend.search.search);
        Order(ref index, ref _State.network.account.add_Friend.submit.main);
        Order(ref index, ref _State.network.account.add_Friend.submit.keyboard);
        Order(ref index, ref _State.network.account.add_Friend.submit.submitting);
        Order(ref index, ref _State.network.account.add_Friend.submit.fail);
        Order(ref index, ref _State.network.account.add_Friend.detail);
        Order(ref index, ref _State.network.account.blacklist.list);
        Order(ref index, ref _State.network.account.blacklist.main);
        Order(ref index, ref _State.network.account.blacklist.confirm);
        Order(ref index, ref _State.network.account.blacklist.detail);
        // The my_Account states run detail, keyboard, edit_Email, then edit_Portrait. Each edit
        // group's members are consecutive.
        Order(ref index, ref _State.network.account.my_Account.detail);
        Order(ref index, ref _State.network.account.my_Account.keyboard);
        Order(ref index, ref _State.network.account.my_Account.edit_Email.entry);
        Order(ref index, ref _State.network.account.my_Account.edit_Email.keyboard);
        Order(ref index, ref _State.network.account.my_Account.edit_Email.upload.connect);
        Order(ref index, ref _State.network.account.my_Account.edit_Email.upload.fail);
        Order(ref index, ref _State.network.account.my_Account.edit_Portrait.edit);
        Order(ref index, ref _State.network.account.my_Account.edit_Portrait.buy);
        Order(ref index, ref _State.network.account.my_Account.edit_Portrait.candy_Not_Enough);
        // change_Password orders old_Password, new_Password, then change. check__Fail follows
        // check directly.
        Order(ref index, ref _State.network.account.change_Password.old_Password.entry);
        Order(ref index, ref _State.network.account.change_Password.old_Password.keyboard);
        Order(ref index, ref _State.network.account.change_Password.old_Password.check);
        Order(ref index, ref _State.network.account.change_Password.old_Password.check__Fail);
        Order(ref index, ref _State.network.account.change_Password.new_Password.entry);
        Order(ref index, ref _State.network.account.change_Password.new_Password.keyboard);
        Order(ref index, ref _State.network.account.change_Password.change.connect);
        Order(ref index, ref _State.network.account.change_Password.change.success);
        Order(ref index, ref _State.network.account.change_Password.change.fail);
        // logout.confirm is the last account state. The multiplayer states that follow get the
        // values after it.
        Order(ref index, ref _State.network.account.logout.confirm);
        // The common multiplayer states come before the server and client states, so their values
        // are lower.
        Order(ref index, ref _State.network.multiplayer.common.chat);
        Order(ref index, ref _State.network.multiplayer.common.chat_Keyboard);
        Order(ref index, ref _State.network.multiplayer.common.menu.player_List);
        Order(ref index, ref _State.network.multiplayer.common.menu.guest_Profile);
        Order(ref index, ref _State.network.multiplayer.common.menu.guest_Detail);
        Order(ref index, ref _State.network.multiplayer.common.menu.kick_Confirm);
        Order(ref index, ref _State.network.multiplayer.common.menu.give_Candy.set_Value);
        Order(ref index, ref _State.network.multiplayer.common.menu.give_Candy.confirm);
        Order(ref index, ref _State.network.multiplayer.common.menu.give_Candy.message_Confirm);
        Order(ref index, ref _State.network.multiplayer.common.menu.room);
        Order(ref index, ref _State.network.multiplayer.common.menu.disconnect.confirm);
        Order(ref index, ref _State.network.multiplayer.common.disconnect);
        // The server states form one consecutive run: menu, the five invite_Verify states, then
        // setting.
        Order(ref index, ref _State.network.multiplayer.server.menu);
        Order(ref index, ref _State.network.multiplayer.server.invite_Verify.list);
        Order(ref index, ref _State.network.multiplayer.server.invite_Verify.confirm);
        Order(ref index, ref _State.network.multiplayer.server.invite_Verify.full);
        Order(ref index, ref _State.network.multiplayer.server.invite_Verify.world_Data_Transfer);
        Order(ref index, ref _State.network.multiplayer.server.invite_Verify.beside_Data_Transfer);
        Order(ref index, ref _State.network.multiplayer.server.setting);
        // The client states are the last two Order calls. client.disconnect.message takes the
        // final counter value, 238 in the trace, from 239 Order calls in all.
        Order(ref index, ref _State.network.multiplayer.client.menu);
        Order(ref index, ref _State.network.multiplayer.client.disconnect.message);
        // network.end receives the counter left by the last Order call, so it equals
        // client.disconnect.message's value. Any state added after this line falls outside every
        // bracket.
        Set(ref _State.network.end, index);
    }
}
