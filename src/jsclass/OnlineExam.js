// Client-side checks of the question-upload page; the page's buttons return what these return.

// Asks before a final step and leaves the answer in HiddenField6, where the view shows it.
function Confirmed() {
    var ok = confirm("Are you sure? This can not be changed later.");
    var answer = document.getElementById("HiddenField6");
    if (answer != null)
        answer.value = ok ? "true" : "false";
    return ok;
}

function isFilled(id) {
    var e = document.getElementById(id);
    return e != null && e.value.replace(/\s+/g, "") != "";
}

function isNumber(id) {
    var e = document.getElementById(id);
    return e != null && /^\s*\d+\s*$/.test(e.value);
}

// Scheduling a slot needs its start and end time.
function DateTime_Control() {
    if (!isFilled("txt_exam_start_time") || !isFilled("txt_exam_end_time")) {
        alert("Select a time slot first");
        return false;
    }
    return true;
}

// An own question needs its text and its answer.
function InsertQuestion() {
    if (!isFilled("txt_question_text")) {
        alert("Enter the question");
        return false;
    }
    if (document.getElementById("ddl_answer").selectedIndex == 0) {
        alert("Select the answer");
        return false;
    }
    return true;
}

// A replaced question needs its text.
function InsertQuestion1() {
    if (!isFilled("txt_question")) {
        alert("Enter the question");
        return false;
    }
    return true;
}

// The number of questions of a type is a whole number.
function check() {
    if (!isNumber("Txt_totlQuestion")) {
        alert("Enter the number of questions");
        return false;
    }
    return true;
}

// The slot duration is a whole number of minutes.
function acctptid() {
    if (!isNumber("Txt_slot_duration")) {
        alert("Enter the duration in minutes");
        return false;
    }
    return true;
}
