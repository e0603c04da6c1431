-- The database of the question-upload page, for the SQL Server stand-in (stubs/SqlServer), which
-- stands in for the site's SQL Server and runs this file on SQLite when it creates a database.
-- Column types carry SQL Server's names so the stand-in sends results with SQL Server's types:
-- int -> int, varchar -> string, datetime -> DateTime, bit -> bool.
-- datetime columns hold 'yyyy-MM-dd HH:mm:ss' text: the stand-in turns DateTime parameters and
-- month-first date strings ("12/20/2026") into that form, so write literals in it.
-- The file is run in batches split at lines holding only GO; a procedure is a batch of its own.

-- Staff side (src/Header1.ascx.cs): the administrator's company, the branches offered as user
-- levels (all but Branch_Code '1'), the staff and their passwords.
create table Admin_Creation (
    comp_name varchar(100) not null
);

create table branch_creation (
    Branch_Code varchar(10) not null primary key,
    Branch_Name varchar(100) not null
);

create table Profile_creation (
    Emp_code varchar(50) not null primary key,
    Emp_name varchar(100),
    Password varchar(50) not null,
    Branch_Name varchar(100),
    Rights varchar(5) not null
);

-- An exam requested by a company for a job. NoOfSlot is the number of slots worked out by the page
-- ("3"); ExamRequestUser is the exam's state: 3 requested, 4 slots scheduled, 5 candidates chosen,
-- 6 questions uploaded. Both are read with (string)ExecuteScalar().
create table JobExamDetails (
    ComUid varchar(50) not null,
    JobID varchar(50) not null,
    ExamID varchar(50) not null primary key,
    NoOfSlot varchar(10),
    ExamRequestUser varchar(5)
);

-- One row per scheduled slot of an exam, written by sp_insert_date_time_control. The page reads
-- `select *` by position: [3] total candidates, [4] candidates per slot, [5] the slot ("Slot 1"),
-- [6] total number of questions.
create table ExamSchedule (
    ComUID varchar(50) not null,
    JobID varchar(50) not null,
    ExamID varchar(50) not null,
    TotalCandidate int,
    CandidatePerSlot int,
    NoOfSlot varchar(20) not null,
    TotalQuestion int,
    ExamDate datetime,
    StartTime varchar(10),
    EndTime varchar(10),
    primary key (ExamID, NoOfSlot)
);

-- The time slots the page lists; TimeSlot is "hh:mmAM - hh:mmPM" (the page takes the start time
-- from its first 7 characters and the end time from after "- ").
create table Exam_SlotTImeDetails (
    SlotNo varchar(10) not null primary key,
    TimeSlot varchar(30) not null,
    ScheduledExam int not null default 0
);

-- The time slot and date of each scheduled slot of an exam. An exam cannot hold the same time slot
-- on the same date twice: the key violation (2627) is the page's "Slot Already Booked".
create table Exam_SlotDetails (
    ExamID varchar(50) not null,
    SlotNo varchar(10) not null,
    SlotDate datetime not null,
    SelectedSlot varchar(20) not null,
    primary key (ExamID, SlotNo, SlotDate)
);

-- How many exams (at most 3) a time slot holds on a date; one row per time slot and date.
create table BookExamSlot (
    SlotNo varchar(10) not null,
    TimeSlot varchar(30) not null,
    ScheduledExam int not null,
    DateOfExam datetime not null,
    primary key (SlotNo, DateOfExam)
);

-- The number of questions of each type an exam takes; the first five columns are in the order the
-- type-wise grids show them. StartIndex..EndIndex are the question numbers of the type,
-- DueQuestionEntry the questions still to upload, QuestionEntryNo the last number used.
create table Exam_typewise_questn (
    JobID varchar(50) not null,
    ExamID varchar(50) not null,
    QuestionType varchar(50) not null,
    NumberofQuestion int not null,
    DueQuestionEntry int,
    CompanyID varchar(50) not null,
    StartIndex int,
    EndIndex int,
    QuestionEntryNo int,
    QuestionUploadstatus varchar(1),
    primary key (CompanyID, JobID, ExamID, QuestionType)
);

-- The questions of an exam. QuestionImage is an image path or 'N/A'; Answer is the option letter.
create table Exam_Question (
    CompanyID varchar(50) not null,
    JobID varchar(50) not null,
    ExamID varchar(50) not null,
    QuestionNo int not null,
    QuestionType varchar(50) not null,
    QuestionText varchar(4000),
    QuestionImage varchar(200),
    Ans_option_a varchar(500),
    Ans_option_b varchar(500),
    Ans_option_c varchar(500),
    Ans_option_d varchar(500),
    Ans_option_e varchar(500),
    Answer varchar(10),
    Ques_status varchar(1),
    primary key (CompanyID, JobID, ExamID, QuestionNo)
);

-- Question sets; the page offers those with CompanyID = 'Administrator'.
create table Exam_QuestionUpload (
    QuestionID integer primary key,
    CompanyID varchar(50) not null,
    QuestionType varchar(50) not null,
    QuestionText varchar(4000),
    QuestionImage varchar(200),
    Ans_option_a varchar(500),
    Ans_option_b varchar(500),
    Ans_option_c varchar(500),
    Ans_option_d varchar(500),
    Ans_option_e varchar(500),
    Answer varchar(10)
);

-- A question paper and its candidate sign-in: Candidate_Code is "candidate@job@exam@company",
-- User_Code the access code.
create table Question_upload_status (
    Question_id varchar(50) not null primary key,
    Company_Code varchar(50),
    Job_id varchar(50),
    Exam_level varchar(50),
    Exam_Name varchar(100),
    Exam_Description varchar(500),
    Exam_duration varchar(10),
    Exam_Date datetime,
    Exam_start varchar(10),
    OwnExam varchar(1),
    AdminExam varchar(1),
    QuestionPaper_status varchar(1),
    Candidate_Code varchar(200),
    User_Code varchar(50)
);

-- The question bank counted by New_Questionupload.aspx.QuestionBank.cs and filled by SM_Settings.InsertQuestion
-- (src/App_Code/SM_Settings.cs), which always passes 0 as Question_id: it is not a key.
create table tblquestionbank (
    Question_id int,
    Skill_id int,
    Question varchar(4000),
    Question_image varchar(200),
    Ans_a varchar(500),
    Ans_b varchar(500),
    Ans_c varchar(500),
    Ans_d varchar(500),
    Correct_a bit,
    Correct_b bit,
    Correct_c bit,
    Correct_d bit
);

insert into Exam_SlotTImeDetails (SlotNo, TimeSlot, ScheduledExam) values
    ('1', '09:00AM - 10:00AM', 0),
    ('2', '10:00AM - 11:00AM', 0),
    ('3', '11:00AM - 12:00PM', 0),
    ('4', '12:00PM - 01:00PM', 0),
    ('5', '01:00PM - 02:00PM', 0),
    ('6', '02:00PM - 03:00PM', 0),
    ('7', '03:00PM - 04:00PM', 0),
    ('8', '04:00PM - 05:00PM', 0);
GO
-- Called by btn_Submit1_Click (all parameters VarChar(50)): one scheduled slot of an exam.
create procedure sp_insert_date_time_control
    @comID varchar(50), @candidate_exam_dt varchar(50), @total_no_ques varchar(50),
    @candidate_start_time varchar(50), @jobid varchar(50), @examid varchar(50),
    @CandidatePerSlot varchar(50), @NoOfSlot varchar(50), @end_time varchar(50),
    @total_candidate varchar(50)
as
insert into ExamSchedule (ComUID, JobID, ExamID, TotalCandidate, CandidatePerSlot, NoOfSlot, TotalQuestion, ExamDate, StartTime, EndTime)
values (@comID, @jobid, @examid, @total_candidate, @CandidatePerSlot, @NoOfSlot, @total_no_ques, @candidate_exam_dt, @candidate_start_time, @end_time)
GO
