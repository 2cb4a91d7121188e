/*
 * Builds the chat script as an ordered list of MessageStruct entries, each tagged INCOMING or
 * OUTGOING, and installs it as DataManager's shared messageslist. AddStaticData appends every line
 * in conversation order, empties the previous list object, then points the shared field at the new
 * list. Insertion order is the conversation order, so moving a line moves it in the script.
 */
using UnityEngine;
using System.Collections.Generic;

public static class StaticData
{
    /// <summary>
    /// Each call allocates a new list and fills it from scratch, so calling it twice doesn't double
    /// the entries. The previous list is emptied, not appended to.
    /// </summary>
    public static void AddStaticData()
	{
        // Entries go into this local list; nothing reaches DataManager until the last two
        // statements run.
        List<MessageStruct> messages = new List<MessageStruct>();

        // The script opens with eleven INCOMING entries in a row before the first OUTGOING reply.
        // Each short line is its own entry rather than part of one joined message.
        messages.Add(new MessageStruct(_MessageType.INCOMING, "Heyy"));
        messages.Add(new MessageStruct(_MessageType.INCOMING, "Whatsup"));
        messages.Add(new MessageStruct(_MessageType.INCOMING, "..."));
        messages.Add(new MessageStruct(_MessageType.INCOMING, "U there"));
        messages.Add(new MessageStruct(_MessageType.INCOMING, "?"));
        messages.Add(new MessageStruct(_MessageType.INCOMING, "??"));
        messages.Add(new MessageStruct(_MessageType.INCOMING, "Reply me!"));
        messages.Add(new MessageStruct(_MessageType.INCOMING, "Nah"));
        messages.Add(new MessageStruct(_MessageType.INCOMING, "You cant ignore me"));
        messages.Add(new MessageStruct(_MessageType.INCOMING, "Cmon"));
        messages.Add(new MessageStruct(_MessageType.INCOMING, "I know u r there"));

        // First OUTGOING pair. The speaker is set per entry by the _MessageType argument; the
        // blank lines between groups only separate the source and store nothing.
        messages.Add(new MessageStruct(_MessageType.OUTGOING, "Excuse me"));
        messages.Add(new MessageStruct(_MessageType.OUTGOING, "Do i know u"));

        // Three INCOMING lines follow. Changing any entry's type moves it to the other side
        // without affecting its neighbours.
        messages.Add(new MessageStruct(_MessageType.INCOMING, "What the ****"));
        messages.Add(new MessageStruct(_MessageType.INCOMING, "Its not funny"));
        messages.Add(new MessageStruct(_MessageType.INCOMING, "I need 2 dscus somthng serious"));

        messages.Add(new MessageStruct(_MessageType.OUTGOING, "Serious?"));
        messages.Add(new MessageStruct(_MessageType.OUTGOING, "But"));
        messages.Add(new MessageStruct(_MessageType.OUTGOING, "Who r u????"));

        // Eight INCOMING entries in which the sender apologises and asks to talk.
        messages.Add(new MessageStruct(_MessageType.INCOMING, "Again"));
        messages.Add(new MessageStruct(_MessageType.INCOMING, "Listen"));
        messages.Add(new MessageStruct(_MessageType.INCOMING, "Im sorry"));
        messages.Add(new MessageStruct(_MessageType.INCOMING, "I know u r angry"));
        messages.Add(new MessageStruct(_MessageType.INCOMING, "I do upset u sometimes"));
        messages.Add(new MessageStruct(_MessageType.INCOMING, "Sorry for that"));
        messages.Add(new MessageStruct(_MessageType.INCOMING, "But right now"));
        messages.Add(new MessageStruct(_MessageType.INCOMING, "I wana talk urgent"));

        // Four OUTGOING entries. The last two carry one phrase split across two messages, so
        // reordering them breaks the sentence.
        messages.Add(new MessageStruct(_MessageType.OUTGOING, "Helloooooo"));
        messages.Add(new MessageStruct(_MessageType.OUTGOING, "Not Interested"));
        messages.Add(new MessageStruct(_MessageType.OUTGOING, "NOT"));
        messages.Add(new MessageStruct(_MessageType.OUTGOING, "FUNNY!"));

        messages.Add(new MessageStruct(_MessageType.INCOMING, "Ahhh ok"));
        messages.Add(new MessageStruct(_MessageType.INCOMING, "You wanna play stranger"));
        messages.Add(new MessageStruct(_MessageType.INCOMING, "Np"));

        messages.Add(new MessageStruct(_MessageType.OUTGOING, "Yeah"));
        messages.Add(new MessageStruct(_MessageType.OUTGOING, "No..."));
        messages.Add(new MessageStruct(_MessageType.OUTGOING, "Do i know u?"));

        // Five INCOMING entries, ending with an emoticon stored as plain text.
        messages.Add(new MessageStruct(_MessageType.INCOMING, "Ummm..."));
        messages.Add(new MessageStruct(_MessageType.INCOMING, "Ok"));
        messages.Add(new MessageStruct(_MessageType.INCOMING, "So..."));
        messages.Add(new MessageStruct(_MessageType.INCOMING, "Yeah we know each other"));
        messages.Add(new MessageStruct(_MessageType.INCOMING, ":/"));

        messages.Add(new MessageStruct(_MessageType.OUTGOING, "And?"));
        messages.Add(new MessageStruct(_MessageType.OUTGOING, "Whats ur name"));

        messages.Add(new MessageStruct(_MessageType.INCOMING, "Aargh"));
        messages.Add(new MessageStruct(_MessageType.INCOMING, "Cant play this more"));
        messages.Add(new MessageStruct(_MessageType.INCOMING, "We hv bn togthr since last 3yrs"));
        messages.Add(new MessageStruct(_MessageType.INCOMING, "N u asking my name?"));
        messages.Add(new MessageStruct(_MessageType.INCOMING, "Really?"));

        // Five OUTGOING entries that escalate to a threat to call the police.
        messages.Add(new MessageStruct(_MessageType.OUTGOING, "What"));
        messages.Add(new MessageStruct(_MessageType.OUTGOING, "3 years"));
        messages.Add(new MessageStruct(_MessageType.OUTGOING, "Who the hell are u"));
        messages.Add(new MessageStruct(_MessageType.OUTGOING, "Im gonna call the cops"));
        messages.Add(new MessageStruct(_MessageType.OUTGOING, "RIGHT NOW"));

        // Ten INCOMING entries. The last three are ellipses of growing length (three, four and
        // five dots), each kept as a separate entry.
        messages.Add(new MessageStruct(_MessageType.INCOMING, "Hey Hey"));
        messages.Add(new MessageStruct(_MessageType.INCOMING, "Dont"));
        messages.Add(new MessageStruct(_MessageType.INCOMING, "Relax"));
        messages.Add(new MessageStruct(_MessageType.INCOMING, "I just"));
        messages.Add(new MessageStruct(_MessageType.INCOMING, "I just wanna talk to u"));
        messages.Add(new MessageStruct(_MessageType.INCOMING, "Listen to me"));
        messages.Add(new MessageStruct(_MessageType.INCOMING, "Plz"));
        messages.Add(new MessageStruct(_MessageType.INCOMING, "..."));
        messages.Add(new MessageStruct(_MessageType.INCOMING, "...."));
        messages.Add(new MessageStruct(_MessageType.INCOMING, "....."));

        messages.Add(new MessageStruct(_MessageType.OUTGOING, "Wat u want"));
        messages.Add(new MessageStruct(_MessageType.OUTGOING, "Known stranger"));

        messages.Add(new MessageStruct(_MessageType.INCOMING, "Lol"));
        messages.Add(new MessageStruct(_MessageType.INCOMING, "Thx"));
        messages.Add(new MessageStruct(_MessageType.INCOMING, "i want u 2 listen 2 me"));
        messages.Add(new MessageStruct(_MessageType.INCOMING, "Calmly"));
        messages.Add(new MessageStruct(_MessageType.INCOMING, "For once atleast"));

        // From here the turns are short: one OUTGOING, one INCOMING, two OUTGOING, one INCOMING,
        // then two OUTGOING.
        messages.Add(new MessageStruct(_MessageType.OUTGOING, "And why the hell i ll do that"));

        messages.Add(new MessageStruct(_MessageType.INCOMING, "Just give me 2 minutes"));

        messages.Add(new MessageStruct(_MessageType.OUTGOING, "1 minute"));
        messages.Add(new MessageStruct(_MessageType.OUTGOING, "Your time starts now..."));

        messages.Add(new MessageStruct(_MessageType.INCOMING, "Yeah thx"));

        messages.Add(new MessageStruct(_MessageType.OUTGOING, "Go ahead"));
        messages.Add(new MessageStruct(_MessageType.OUTGOING, "Clock is ticking"));

        // Five INCOMING entries, one of them the single letter "I", which leads into the next
        // line.
        messages.Add(new MessageStruct(_MessageType.INCOMING, "Sure"));
        messages.Add(new MessageStruct(_MessageType.INCOMING, "As u knw"));
        messages.Add(new MessageStruct(_MessageType.INCOMING, "Its bn 3yrs since we r tgthr"));
        messages.Add(new MessageStruct(_MessageType.INCOMING, "I"));
        messages.Add(new MessageStruct(_MessageType.INCOMING, "I hv lovd every moment w u"));

        messages.Add(new MessageStruct(_MessageType.OUTGOING, "*Ghost*"));

        messages.Add(new MessageStruct(_MessageType.INCOMING, "I..."));
        messages.Add(new MessageStruct(_MessageType.INCOMING, "I love you"));

        messages.Add(new MessageStruct(_MessageType.OUTGOING, "Ouucchhh"));

        messages.Add(new MessageStruct(_MessageType.INCOMING, "I know"));
        messages.Add(new MessageStruct(_MessageType.INCOMING, "U love me 2"));
        messages.Add(new MessageStruct(_MessageType.INCOMING, "You never say it"));
        messages.Add(new MessageStruct(_MessageType.INCOMING, "But u do"));

        messages.Add(new MessageStruct(_MessageType.OUTGOING, "Lol"));
        messages.Add(new MessageStruct(_MessageType.OUTGOING, "Need some popcorns"));
        messages.Add(new MessageStruct(_MessageType.OUTGOING, "Im gonna enjoy this!"));

        messages.Add(new MessageStruct(_MessageType.INCOMING, "You care 4 me"));
        messages.Add(new MessageStruct(_MessageType.INCOMING, "So much"));
        messages.Add(new MessageStruct(_MessageType.INCOMING, "Even more than i do 4u"));

        messages.Add(new MessageStruct(_MessageType.OUTGOING, "How romantic"));

        // Five INCOMING entries, answered by a single OUTGOING emoticon.
        messages.Add(new MessageStruct(_MessageType.INCOMING, "Hey"));
        messages.Add(new MessageStruct(_MessageType.INCOMING, "Stop."));
        messages.Add(new MessageStruct(_MessageType.INCOMING, "Listen to me"));
        messages.Add(new MessageStruct(_MessageType.INCOMING, "Just once"));
        messages.Add(new MessageStruct(_MessageType.INCOMING, "Will u"));

        messages.Add(new MessageStruct(_MessageType.OUTGOING, ":|"));

        // Five INCOMING entries, followed by one OUTGOING emoticon and three more INCOMING lines.
        messages.Add(new MessageStruct(_MessageType.INCOMING, "U hv bn very kind to me"));
        messages.Add(new MessageStruct(_MessageType.INCOMING, "We.."));
        messages.Add(new MessageStruct(_MessageType.INCOMING, "spend most of the time tgthr"));
        messages.Add(new MessageStruct(_MessageType.INCOMING, "specially i love sleeping w u"));
        messages.Add(new MessageStruct(_MessageType.INCOMING, "Its all lovely"));

        messages.Add(new MessageStruct(_MessageType.OUTGOING, "0_0"));

        messages.Add(new MessageStruct(_MessageType.INCOMING, "I wish"));
        messages.Add(new MessageStruct(_MessageType.INCOMING, "Life remains like that"));
        messages.Add(new MessageStruct(_MessageType.INCOMING, "For forever"));

        messages.Add(new MessageStruct(_MessageType.OUTGOING, "*Blush*"));

        messages.Add(new MessageStruct(_MessageType.INCOMING, "But unfortunately"));
        messages.Add(new MessageStruct(_MessageType.INCOMING, "It wont"));

        messages.Add(new MessageStruct(_MessageType.OUTGOING, "Thankfully :D"));

        messages.Add(new MessageStruct(_MessageType.INCOMING, "It can be"));
        // The text keeps its trailing space exactly as written.
        messages.Add(new MessageStruct(_MessageType.INCOMING, "If you stop "));
        messages.Add(new MessageStruct(_MessageType.INCOMING, "Going the wrong way"));

        // One OUTGOING question followed directly by five INCOMING answers, with no blank line
        // between the two speakers.
        messages.Add(new MessageStruct(_MessageType.OUTGOING, "What wrong way"));
        messages.Add(new MessageStruct(_MessageType.INCOMING, "Like"));
        messages.Add(new MessageStruct(_MessageType.INCOMING, "U r doing something"));
        messages.Add(new MessageStruct(_MessageType.INCOMING, "U shouldnt be doing"));
        messages.Add(new MessageStruct(_MessageType.INCOMING, "Its not good"));
        messages.Add(new MessageStruct(_MessageType.INCOMING, "Not healthy"));

        messages.Add(new MessageStruct(_MessageType.OUTGOING, "Healthy?"));
        messages.Add(new MessageStruct(_MessageType.OUTGOING, "R u a doctor?"));

        messages.Add(new MessageStruct(_MessageType.INCOMING, "Im concerned 4u"));

        messages.Add(new MessageStruct(_MessageType.OUTGOING, "Lol"));
        messages.Add(new MessageStruct(_MessageType.OUTGOING, "Now it sounds like mom"));

        // Five INCOMING entries, answered by four OUTGOING ones.
        messages.Add(new MessageStruct(_MessageType.INCOMING, "I dnt wana b selfish"));
        messages.Add(new MessageStruct(_MessageType.INCOMING, "But"));
        messages.Add(new MessageStruct(_MessageType.INCOMING, "Sticking with me"));
        messages.Add(new MessageStruct(_MessageType.INCOMING, "All the day"));
        messages.Add(new MessageStruct(_MessageType.INCOMING, "Isnt good for both of us!"));

        messages.Add(new MessageStruct(_MessageType.OUTGOING, "Wait what"));
        messages.Add(new MessageStruct(_MessageType.OUTGOING, "You love me"));
        messages.Add(new MessageStruct(_MessageType.OUTGOING, "But dont want me?"));
        messages.Add(new MessageStruct(_MessageType.OUTGOING, "Wtp doesnt make sense"));

        // Seven INCOMING entries ending on "But", answered by a single OUTGOING "What?".
        messages.Add(new MessageStruct(_MessageType.INCOMING, "No no"));
        messages.Add(new MessageStruct(_MessageType.INCOMING, "Please dont"));
        messages.Add(new MessageStruct(_MessageType.INCOMING, "Dont stay away"));
        messages.Add(new MessageStruct(_MessageType.INCOMING, "Please never"));
        messages.Add(new MessageStruct(_MessageType.INCOMING, "I love you"));
        messages.Add(new MessageStruct(_MessageType.INCOMING, "I really do"));
        messages.Add(new MessageStruct(_MessageType.INCOMING, "But"));

        messages.Add(new MessageStruct(_MessageType.OUTGOING, "What?"));

        // Ten INCOMING entries in a row, then one OUTGOING reply.
        messages.Add(new MessageStruct(_MessageType.INCOMING, "I want u to..."));
        messages.Add(new MessageStruct(_MessageType.INCOMING, "Keep some balance"));
        messages.Add(new MessageStruct(_MessageType.INCOMING, "Like"));
        messages.Add(new MessageStruct(_MessageType.INCOMING, "Between relationships"));
        messages.Add(new MessageStruct(_MessageType.INCOMING, "Specially ours..."));
        messages.Add(new MessageStruct(_MessageType.INCOMING, "Give them their due time"));
        messages.Add(new MessageStruct(_MessageType.INCOMING, "Give me some space too"));
        messages.Add(new MessageStruct(_MessageType.INCOMING, "Sometimes"));
        messages.Add(new MessageStruct(_MessageType.INCOMING, "I ll love that"));
        messages.Add(new MessageStruct(_MessageType.INCOMING, "U ll love that too"));

        messages.Add(new MessageStruct(_MessageType.OUTGOING, "Oooo..."));

        messages.Add(new MessageStruct(_MessageType.INCOMING, "Evn its nt excitng 2 stay tgethr"));
        messages.Add(new MessageStruct(_MessageType.INCOMING, "All the time"));
        messages.Add(new MessageStruct(_MessageType.INCOMING, "Isn't it?"));


        // Three OUTGOING entries questioning who the sender is.
        messages.Add(new MessageStruct(_MessageType.OUTGOING, "It is... but who the hell r u"));
        messages.Add(new MessageStruct(_MessageType.OUTGOING, "Someone from my past?"));
        messages.Add(new MessageStruct(_MessageType.OUTGOING, "You r freaking me out"));


        messages.Add(new MessageStruct(_MessageType.INCOMING, "Hell no"));
        messages.Add(new MessageStruct(_MessageType.INCOMING, "Listen"));
        messages.Add(new MessageStruct(_MessageType.INCOMING, "I want u 2 pay attention"));
        messages.Add(new MessageStruct(_MessageType.INCOMING, "To other things too"));

        messages.Add(new MessageStruct(_MessageType.OUTGOING, "Like?"));

        // Six INCOMING entries and, after a blank line, a seventh, so seven INCOMING entries run
        // in a row before the next OUTGOING one.
        messages.Add(new MessageStruct(_MessageType.INCOMING, "Like"));
        messages.Add(new MessageStruct(_MessageType.INCOMING, "Talk to other people"));
        messages.Add(new MessageStruct(_MessageType.INCOMING, "Or"));
        messages.Add(new MessageStruct(_MessageType.INCOMING, "Go out 4 a walk"));
        messages.Add(new MessageStruct(_MessageType.INCOMING, "Enjoy nature"));
        messages.Add(new MessageStruct(_MessageType.INCOMING, "Observe around"));

        messages.Add(new MessageStruct(_MessageType.INCOMING, "Bcz its not healthy to"));

        messages.Add(new MessageStruct(_MessageType.OUTGOING, "To?"));

        // Eleven INCOMING entries that list activities one per message.
        messages.Add(new MessageStruct(_MessageType.INCOMING, "Stick with me"));
        messages.Add(new MessageStruct(_MessageType.INCOMING, "All the time"));
        messages.Add(new MessageStruct(_MessageType.INCOMING, "All the day"));
        messages.Add(new MessageStruct(_MessageType.INCOMING, "All this continuous noise"));
        messages.Add(new MessageStruct(_MessageType.INCOMING, "Non stop social media"));
        messages.Add(new MessageStruct(_MessageType.INCOMING, "Chit chat"));
        messages.Add(new MessageStruct(_MessageType.INCOMING, "Gaming"));
        messages.Add(new MessageStruct(_MessageType.INCOMING, "Blah blah blah"));
        messages.Add(new MessageStruct(_MessageType.INCOMING, "Is now unbearable"));
        messages.Add(new MessageStruct(_MessageType.INCOMING, "N its nt gud 4 us"));
        messages.Add(new MessageStruct(_MessageType.INCOMING, "Its not gonna work"));

        messages.Add(new MessageStruct(_MessageType.OUTGOING, "You sound familiar"));
        messages.Add(new MessageStruct(_MessageType.OUTGOING, "WHO ARE YOU"));

        // Eighteen INCOMING entries run unbroken from here to the list of family and others,
        // across the blank line.
        messages.Add(new MessageStruct(_MessageType.INCOMING, "Dont tell me i didnt warn u"));
        messages.Add(new MessageStruct(_MessageType.INCOMING, "I do"));
        messages.Add(new MessageStruct(_MessageType.INCOMING, "Do it right or loose it all"));
        messages.Add(new MessageStruct(_MessageType.INCOMING, "I can see im loosing u"));
        messages.Add(new MessageStruct(_MessageType.INCOMING, "Gradually"));
        messages.Add(new MessageStruct(_MessageType.INCOMING, "God i dont wanna loose u"));

        messages.Add(new MessageStruct(_MessageType.INCOMING, "Im sorry if i disturbd u"));
        messages.Add(new MessageStruct(_MessageType.INCOMING, "But i couldnt control"));
        messages.Add(new MessageStruct(_MessageType.INCOMING, "Thought today i ll tell u"));
        messages.Add(new MessageStruct(_MessageType.INCOMING, "That"));
        messages.Add(new MessageStruct(_MessageType.INCOMING, "I love you"));
        messages.Add(new MessageStruct(_MessageType.INCOMING, "But there are so many"));
        messages.Add(new MessageStruct(_MessageType.INCOMING, "Who love you too"));
        messages.Add(new MessageStruct(_MessageType.INCOMING, "Mom"));
        messages.Add(new MessageStruct(_MessageType.INCOMING, "Dad"));
        messages.Add(new MessageStruct(_MessageType.INCOMING, "Siblings"));
        messages.Add(new MessageStruct(_MessageType.INCOMING, "Colleagues"));
        messages.Add(new MessageStruct(_MessageType.INCOMING, "Neighbours"));

        // Seven single-entry turns alternate strictly, starting and ending with OUTGOING.
        messages.Add(new MessageStruct(_MessageType.OUTGOING, "Wow"));

        messages.Add(new MessageStruct(_MessageType.INCOMING, ":)"));

        messages.Add(new MessageStruct(_MessageType.OUTGOING, "U r surely school teacher?"));

        messages.Add(new MessageStruct(_MessageType.INCOMING, "Do me a favor?"));

        messages.Add(new MessageStruct(_MessageType.OUTGOING, "What"));

        messages.Add(new MessageStruct(_MessageType.INCOMING, "Will u"));

        messages.Add(new MessageStruct(_MessageType.OUTGOING, "Okkk"));

        // Thirteen INCOMING entries in a row, each a short instruction.
        messages.Add(new MessageStruct(_MessageType.INCOMING, "Today go out"));
        messages.Add(new MessageStruct(_MessageType.INCOMING, "Just anywhere"));
        messages.Add(new MessageStruct(_MessageType.INCOMING, "Randomly"));
        messages.Add(new MessageStruct(_MessageType.INCOMING, "No internet"));
        messages.Add(new MessageStruct(_MessageType.INCOMING, "No mobile"));
        messages.Add(new MessageStruct(_MessageType.INCOMING, "Put me aside"));
        messages.Add(new MessageStruct(_MessageType.INCOMING, "And just walk out"));
        messages.Add(new MessageStruct(_MessageType.INCOMING, "Take a walk?"));
        messages.Add(new MessageStruct(_MessageType.INCOMING, "Or"));
        messages.Add(new MessageStruct(_MessageType.INCOMING, "Meet someone"));
        messages.Add(new MessageStruct(_MessageType.INCOMING, "Give them a hug"));
        messages.Add(new MessageStruct(_MessageType.INCOMING, "Share a laughter"));
        messages.Add(new MessageStruct(_MessageType.INCOMING, "Please"));

        // Four OUTGOING entries, answered by three INCOMING ones.
        messages.Add(new MessageStruct(_MessageType.OUTGOING, "Oh i can do that"));
        messages.Add(new MessageStruct(_MessageType.OUTGOING, "But first tell me who r u"));
        messages.Add(new MessageStruct(_MessageType.OUTGOING, "What u want from me"));
        messages.Add(new MessageStruct(_MessageType.OUTGOING, "Y u wnt me out of my home"));

        messages.Add(new MessageStruct(_MessageType.INCOMING, "World is beautiful"));
        messages.Add(new MessageStruct(_MessageType.INCOMING, "And you are awesome"));
        messages.Add(new MessageStruct(_MessageType.INCOMING, ":)"));

        messages.Add(new MessageStruct(_MessageType.OUTGOING, "*Blush*"));
        messages.Add(new MessageStruct(_MessageType.OUTGOING, "Thankyou"));

        messages.Add(new MessageStruct(_MessageType.INCOMING, "I wont b avalble 4 today"));

        messages.Add(new MessageStruct(_MessageType.OUTGOING, "But who r u anyway"));

        // Here the INCOMING side names itself the user's cellphone.
        messages.Add(new MessageStruct(_MessageType.INCOMING, "Yours truly"));
        messages.Add(new MessageStruct(_MessageType.INCOMING, "Your cellphone"));

        messages.Add(new MessageStruct(_MessageType.OUTGOING, "What"));

        // Single INCOMING and OUTGOING entries alternate until the final INCOMING "See ya <3".
        messages.Add(new MessageStruct(_MessageType.INCOMING, "Sleeping..."));

        messages.Add(new MessageStruct(_MessageType.OUTGOING, "What the ****"));

        messages.Add(new MessageStruct(_MessageType.INCOMING, "See ya <3"));

        // Thirteen OUTGOING entries close the list, so the last entry is OUTGOING.
        messages.Add(new MessageStruct(_MessageType.OUTGOING, "Hey wait"));
        messages.Add(new MessageStruct(_MessageType.OUTGOING, "Is that"));
        messages.Add(new MessageStruct(_MessageType.OUTGOING, "R.."));
        messages.Add(new MessageStruct(_MessageType.OUTGOING, "R u my very own cellphone"));
        messages.Add(new MessageStruct(_MessageType.OUTGOING, "Holy sh**"));
        messages.Add(new MessageStruct(_MessageType.OUTGOING, "My"));
        messages.Add(new MessageStruct(_MessageType.OUTGOING, "My cellphone?"));
        messages.Add(new MessageStruct(_MessageType.OUTGOING, "U r advisng me 2 tk a break?"));
        messages.Add(new MessageStruct(_MessageType.OUTGOING, "Hello"));
        messages.Add(new MessageStruct(_MessageType.OUTGOING, "U there"));
        messages.Add(new MessageStruct(_MessageType.OUTGOING, "..."));
        messages.Add(new MessageStruct(_MessageType.OUTGOING, "This is crazy"));
        messages.Add(new MessageStruct(_MessageType.OUTGOING, "Gosh..."));


        // Clear empties the old list object itself, so anything else holding a reference to it
        // also sees it empty. messageslist must already be non-null, or this line throws
        // NullReferenceException.
        DataManager.instance.data.messageslist.Clear();
        // The shared field now refers to the local list, so later changes through either reference
        // affect the same object.
        DataManager.instance.data.messageslist = messages;
    }
}
